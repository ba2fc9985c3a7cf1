// Stand-in for the interop types of CDO for Windows (cdosys.dll) and ADO (msado15.dll): the members
// 005 LormeMex.Mail.SmtpCdo calls, as dispatch interfaces of the COM objects (called by name through
// IDispatch). Where no CDO is registered (any non-Windows host), creating the message fails and
// SmtpCdo reports the error.
using System.Runtime.InteropServices;

namespace CDO
{
    public enum CdoSendUsing
    {
        cdoSendUsingPickup = 1,
        cdoSendUsingPort = 2
    }

    [ComImport, Guid("CD000020-8B95-11D1-82DB-00C04FB1625D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMessage
    {
        string From { get; set; }
        string To { get; set; }
        string CC { get; set; }
        string BCC { get; set; }
        string Subject { get; set; }
        string TextBody { get; set; }
        string HTMLBody { get; set; }
        object Configuration { get; set; }
        object AddAttachment(string URL, string UserName, string Password);
        void Send();
    }

    [ComImport, Guid("CD000020-8B95-11D1-82DB-00C04FB1625D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Message : IMessage
    {
    }

    [ComImport, Guid("CD000022-8B95-11D1-82DB-00C04FB1625D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IConfiguration
    {
        object Fields { get; }
    }
}

namespace ADODB
{
    [ComImport, Guid("0000054D-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Fields
    {
        Field this[object Index] { get; }
        void Update();
    }

    [ComImport, Guid("0000054C-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Field
    {
        object Value { get; set; }
    }
}
