using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace InteropHost
{
    /// <summary>
    /// Plays the host of CombiPlusInterop: creates an interop class by name with its constructor
    /// arguments, calls one or more public methods in order on that one object with the arguments
    /// given (converted to the parameter types) and prints each call's return value, the out and
    /// ref values and ErrorText.
    /// </summary>
    public static class Program
    {
        private const string Usage = "InteropHost Class [ConstructorArgument ...] -- Method [Argument ...] [-- Method [Argument ...] ...]\n" +
                                     "InteropHost Class Method [Argument ...]   (class without constructor arguments)";

        [STAThread]
        public static int Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        /// <summary>
        /// Exit code: 0 the calls were made, 1 wrong arguments, 2 the class or a method threw; the
        /// first failure stops the calls after it.
        /// </summary>
        public static int Run(string[] args, TextWriter output)
        {
            int separator = Array.IndexOf(args, "--");
            int method = separator < 0 ? 1 : separator + 1;
            var calls = new List<List<string>> { new List<string>() };
            foreach (string argument in args.Skip(method))
            {
                if (argument == "--")
                {
                    calls.Add(new List<string>());
                }
                else
                {
                    calls.Last().Add(argument);
                }
            }

            if (calls.Any(c => c.Count == 0))
            {
                output.WriteLine(Usage);
                return 1;
            }

            try
            {
                object target = Create(args[0], args.Skip(1).Take(Math.Max(0, separator - 1)).ToArray());
                foreach (List<string> call in calls)
                {
                    object result = Call(target, call[0], call.Skip(1).ToArray(), out ParameterInfo[] parameters, out object[] values);
                    output.WriteLine("Result: " + Show(result));
                    foreach (ParameterInfo parameter in parameters.Where(p => p.ParameterType.IsByRef))
                    {
                        output.WriteLine(parameter.Name + ": " + Show(values[parameter.Position]));
                    }

                    output.WriteLine("ErrorText: " + Show(target.GetType().GetProperty("ErrorText")?.GetValue(target)));
                }

                return 0;
            }
            catch (Exception exception) when (exception is ArgumentException || exception is MissingMemberException || exception is FormatException)
            {
                output.WriteLine(exception.Message + Environment.NewLine + Usage);
                return 1;
            }
            catch (TargetInvocationException exception)
            {
                output.WriteLine(exception.InnerException);
                return 2;
            }
        }

        /// <summary>
        /// The class is named in full, below CombiPlusInterop (Zip.CpZip) or by its own name (CpZip).
        /// </summary>
        public static object Create(string className, string[] arguments)
        {
            Type[] types = typeof(CombiPlusInterop.BasisInterop).Assembly.GetExportedTypes();
            Type type = types.FirstOrDefault(t => t.FullName == className || t.FullName == "CombiPlusInterop." + className)
                        ?? types.FirstOrDefault(t => t.Name == className)
                        ?? throw new ArgumentException("Unknown interop class " + className);
            ConstructorInfo constructor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == arguments.Length)
                                          ?? throw new MissingMethodException(type.FullName, "constructor with " + arguments.Length + " arguments");
            return constructor.Invoke(Convert(constructor.GetParameters(), arguments));
        }

        /// <summary>
        /// Every parameter but an out parameter takes one argument (an array: its items joined with
        /// ';'); values holds the arguments after
        /// the call, with the out and ref values.
        /// </summary>
        public static object Call(object target, string methodName, string[] arguments, out ParameterInfo[] parameters, out object[] values)
        {
            MethodInfo method = target.GetType().GetMethods()
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Count(p => !p.IsOut) == arguments.Length)
                ?? throw new MissingMethodException(target.GetType().FullName, methodName + " with " + arguments.Length + " arguments");
            parameters = method.GetParameters();
            values = Convert(parameters, arguments);
            return method.Invoke(target, values);
        }

        private static object[] Convert(ParameterInfo[] parameters, string[] arguments)
        {
            var values = new object[parameters.Length];
            int next = 0;
            foreach (ParameterInfo parameter in parameters.Where(p => !p.IsOut))
            {
                values[parameter.Position] = Convert(arguments[next++], parameter.ParameterType);
            }

            return values;
        }

        private static object Convert(string text, Type type)
        {
            type = type.IsByRef ? type.GetElementType() : type;
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
            {
                return text.Length == 0 ? null : Convert(text, underlying);
            }

            if (type.IsArray)
            {
                string[] items = text.Length == 0 ? new string[0] : text.Split(';');
                Array array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(Convert(items[i], type.GetElementType()), i);
                }

                return array;
            }

            return type.IsEnum ? Enum.Parse(type, text, true) : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static string Show(object value)
        {
            if (value == null)
            {
                return "(null)";
            }

            if (value is IEnumerable items && !(value is string))
            {
                return string.Join(";", items.Cast<object>().Select(Show));
            }

            // The data objects of the interop (AltedexDataInterop, ...) show their properties.
            return value.GetType().Assembly == typeof(CombiPlusInterop.BasisInterop).Assembly
                ? "{ " + string.Join(", ", value.GetType().GetProperties().Select(p => p.Name + " = " + Show(p.GetValue(value)))) + " }"
                : System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
