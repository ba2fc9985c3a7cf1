/*
 * Wraps the generated task-service client. Each public method builds a B2BRequest whose parameter
 * list starts with the stored login and password. It logs that request with the password masked,
 * sends it on a fresh client from GetNewInstanceTaskServicePortClient, and logs the response. The
 * result is read from the response payload or its return code. On most failure paths the method
 * writes a readable message to ErrorText, built by GetErrorText from the return code and message
 * list. The three fields are set in the constructors and shared by every call, and no call depends
 * on another having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CombiPlusCore.XmlManipulation;
using ValtaRen.TaskProxy;
using ValtaRen.TaskService;

namespace ValtaRen
{
    /// <summary>
    /// Fabrik-Klasse für den Zugriff auf die QapterClaims.
    /// In dieser Klasse werden alle Methoden des Webservices umgesetzt, die für das CombiPlus
    /// benötigt werden. Dabei werden die Request-Parameter bereitgestestellt, eine Fehlersituation
    /// erkannt und ggf. aufbeitet.
    /// </summary>
    public class ApwsServiceFactory : RensaFenBasis.WebServiceEvents
    {
        /// <summary>
        /// Comma-separated names of the fields the task list should return. GetTaskList and
        /// FindTasks send it as the fieldsToReturn parameter, and the names mirror the TaskProxy
        /// properties that receive them.
        /// </summary>
        private const string TaskListFields = "ClaimNumber, CaseId, CreationDate, Creator, DisplayName, ForeignCaseId, LastEditedDateTime, ManufacturerName, ModelName, PlateNumber, SubModelName, TaskId, TaskStatus, VIN";
        /// <summary>
        /// Only the date part is sent, so the time of day of a filter date is dropped.
        /// </summary>
        private const string RequestDateFormat = "yyyy-MM-dd";

        private readonly string _username;
        private readonly string _password;
        /// <summary>
        /// Empty means the client is built from its default endpoint configuration; otherwise this
        /// name picks a named endpoint.
        /// </summary>
        private readonly string _endpointConfigurationName;

        /// <summary>
        /// ErrorText starts empty, so callers can read it before any request has failed.
        /// </summary>
        public ApwsServiceFactory(string username, string password)
        {
            _username = username;
            _password = password;
            _endpointConfigurationName = string.Empty;

            ErrorText = string.Empty;
        }

        /// <summary>
        /// Runs the two-argument constructor first, then replaces the empty endpoint name with the
        /// given one.
        /// </summary>
        public ApwsServiceFactory(string username, string password, string endpointConfigurationName) : this(username, password)
        {
            _endpointConfigurationName = endpointConfigurationName;
        }

        /// <summary>
        /// Gibt eine Liste der QapterClaims-Vorgänge zurück. Zusätlich besteht die Möglichkeit einen Zeitraum als
        /// Parameter zu übernehmen, der als Filter-Kriterium verwendet wird.
        /// </summary>
        /// <param name="fromDate">Datum, ab dem die Vorgänge geholt werden sollen</param>
        /// <param name="toDate">Datum, bis zu welchem die Vorgänge geholt werden sollen</param>
        public TaskProxyList GetTaskList(DateTime? fromDate, DateTime? toDate)
        {
            // Every request carries the credentials as plain parameters, next to the list of
            // fields to return.
            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "fieldsToReturn", value = TaskListFields }
                                        };

            // DateTime.MinValue and DateTime.MaxValue count as "no limit" just like null, so only
            // a real date adds a from or to filter.
            if (fromDate != null && fromDate != DateTime.MinValue && fromDate != DateTime.MaxValue) requestParameter.Add(new B2BParameter() { name = "filter:CreationDate:from", value = fromDate.Value.ToString(RequestDateFormat) });
            if (toDate != null && toDate != DateTime.MinValue && toDate != DateTime.MaxValue) requestParameter.Add(new B2BParameter() { name = "filter:CreationDate:to", value = toDate.Value.ToString(RequestDateFormat) });

            // With no dates given, only the three base parameters are sent and the service gets no
            // creation-date filter.
            var request = new B2BRequest() { parameter = requestParameter.ToArray() };

            // Logged before the call, so the request shows up in the log even when the call itself
            // throws.
            this.RequestLogging(request, "Request getTaskList");
            // A new client is created for every call and never reused after Close or Abort.
            TaskServicePortClient client = this.GetNewInstanceTaskServicePortClient();
            B2BResponse response;
            // If getTaskList throws, the finally block still releases the client and the exception
            // then propagates to the caller. Close can itself throw on a faulted channel, in which
            // case Abort tears it down without the graceful shutdown.
            try
            {
                response = client.getTaskList(request);
            }
            finally
            {
                try { client.Close(); }
                catch { client.Abort(); }
            }
            // Runs even for a null response, because GetErrorText and ResponseLogging both handle
            // null.
            this.ResponseLogging(response, "Response getTaskList");

            // Success is judged only by a payload being present, not by returnCode. A null
            // response or missing payload yields an empty list, with the reason in ErrorText.
            if (response?.payload == null)
            {
                ErrorText = this.GetErrorText(response);
                return new TaskProxyList();
            }
            else
            {
                // The payload is read as an XML string and turned into a TaskProxyList with its
                // Items and Size.
                return XmlTransformation.TransformationToObject<TaskProxyList>(response.payload as string);
            }
        }

        /// <summary>
        /// Works like GetTaskList but can also filter by VIN and plate number; any empty filter
        /// value is left out. For example, vin "" and plateNumber "AB1" with no dates sends only
        /// the base parameters plus filter:PlateNumber.
        /// </summary>
        public TaskProxyList FindTasks(DateTime? fromDate, DateTime? toDate, string vin, string plateNumber)
        {
            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "fieldsToReturn", value = TaskListFields }
                                        };

            if (fromDate != null && fromDate != DateTime.MinValue && fromDate != DateTime.MaxValue) requestParameter.Add(new B2BParameter() { name = "filter:CreationDate:from", value = fromDate.Value.ToString(RequestDateFormat) });
            if (toDate != null && toDate != DateTime.MinValue && toDate != DateTime.MaxValue) requestParameter.Add(new B2BParameter() { name = "filter:CreationDate:to", value = toDate.Value.ToString(RequestDateFormat) });
            // Null and empty both skip the filter, so there is no way to search for an empty VIN.
            if (!string.IsNullOrEmpty(vin)) requestParameter.Add(new B2BParameter() { name = "filter:VIN", value = vin });
            if (!string.IsNullOrEmpty(plateNumber)) requestParameter.Add(new B2BParameter() { name = "filter:PlateNumber", value = plateNumber });

            var request = new B2BRequest() { parameter = requestParameter.ToArray() };

            this.RequestLogging(request, "Request findTasks");
            TaskServicePortClient client = this.GetNewInstanceTaskServicePortClient();
            B2BResponse response;
            try
            {
                // Same close-or-abort cleanup as in GetTaskList, so the client is released even
                // when findTasks throws.
                response = client.findTasks(request);
            }
            finally
            {
                try { client.Close(); }
                catch { client.Abort(); }
            }
            this.ResponseLogging(response, "Response findTasks");

            if (response?.payload == null)
            {
                ErrorText = this.GetErrorText(response);
                return new TaskProxyList();
            }
            else
            {
                return XmlTransformation.TransformationToObject<TaskProxyList>(response.payload as string);
            }
        }

        /// <summary>
        /// Erstellt einen neuen QapterClaims-Vorgang
        /// </summary>
        /// <param name="apwsTask">apwsTask bestehend aus BasicClaimData</param>
        public B2BMessage CreateTask(SaxifData.Task apwsTask)
        {
            // A null task sends nothing to the service and returns null, with the reason in
            // ErrorText.
            if (apwsTask == null)
            {
                ErrorText = "createTask: apwsTask ist leer";
                return null;
            }

            // ItemId und CaseId in der Transaktion immer LEER setzen;
            // Empfehlung des Audatex PSC
            apwsTask.ItemId = null;
            // Both IDs are cleared on the caller's own object, so after the call apwsTask no
            // longer holds its earlier ItemId or CaseId.
            apwsTask.CaseId = null;
            
            // The task is serialised only after the IDs are cleared, so the payload goes out
            // without them.
            string requestPayload = XmlTransformation.TransformationToXmlText(apwsTask, true);
            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "markForDownload", value = "true" },      // Immer vornehmen für CombiPlus-Abfragen
                                            new B2BParameter() { name = "identifyVehicle", value = "false" },     // Folgt später über WebView
                                        };

            var request = new B2BRequest() { parameter = requestParameter.ToArray(), payload = requestPayload };
            this.RequestLogging(request, "Request createTask");
            // The response is logged before returnCode is checked, so failed creations also appear
            // in the log.
            B2BResponse response = this.GetNewInstanceTaskServicePortClient().createTask(request);
            this.ResponseLogging(response, "Response createTask");

            // Return code 0 means success, and the first message of the response is returned. A
            // success with no messages also returns null, and in that case ErrorText is not
            // written.
            if (response.returnCode == 0)
            {
                return this.GetTaskInformation(response);
            }
            else
            {
                // The error names the task by ForeignCaseId, because ItemId and CaseId were
                // cleared above.
                ErrorText = "createTask: Vorgang " + apwsTask.ForeignCaseId + " konnte bei QapterClaims nicht erstellt werden." + Environment.NewLine + this.GetErrorText(response);
                return null;
            }
        }

        /// <summary>
        /// Aktualisiert einen bestehenden QapterClaims-Vorgang
        /// </summary>
        /// <param name="apwsTask">apwsTask bestehend aus BasicClaimData</param>
        public B2BMessage UpdateTask(SaxifData.Task apwsTask)
        {
            // A null task is rejected before any request, with the reason in ErrorText.
            if (apwsTask == null)
            {
                ErrorText = "updateTask: apwsTask ist leer";
                return null;
            }

            // Unlike CreateTask, ItemId and CaseId stay in the payload, so the service can
            // identify the existing task.
            string requestPayload = XmlTransformation.TransformationToXmlText(apwsTask, true);
            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "markForDownload", value = "true" },      // Immer vornehmen für CombiPlus-Abfragen
                                            new B2BParameter() { name = "identifyVehicle", value = "false" },     // Folgt später über WebView
                                        };

            var request = new B2BRequest() { parameter = requestParameter.ToArray(), payload = requestPayload };
            this.RequestLogging(request, "Request updateTask");
            B2BResponse response = this.GetNewInstanceTaskServicePortClient().updateTask(request);
            this.ResponseLogging(response, "Response updateTask");
            // Same success rule as CreateTask: code 0 returns the first message, or null if there
            // is none.
            if (response.returnCode == 0)
            {
                return this.GetTaskInformation(response);
            }
            else
            {
                // The ItemId still present on the task is included so the failing task can be
                // found.
                ErrorText = "updateTask: Vorgang " + apwsTask.ForeignCaseId + " (TaskId=" + apwsTask.ItemId + ") konnte bei QapterClaims nicht aktualisiert werden." + Environment.NewLine + this.GetErrorText(response);
                return null;
            }
        }

        /// <summary>
        /// Gibt die Vorgangsdaten bezogen auf den Parameter TaskId der QapterClaims-Vorgang zurück
        /// </summary>
        /// <param name="taskId">TaskId der zu holenden Vorgangs</param>
        public SaxifData.Task GetTask(string taskId)
        {
            // An empty or null taskId returns a fresh empty Task without a request and leaves
            // ErrorText unchanged.
            if (string.IsNullOrEmpty(taskId)) return new SaxifData.Task();

            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "taskId", value = taskId },    
                                            new B2BParameter() { name = "lastCalculationOnly", value = "true" },  
                                            new B2BParameter() { name = "callingApplication", value = "AXN" },   
                                            new B2BParameter() { name = "withCarValuations", value = "true" },
                                        };

            var request = new B2BRequest() { parameter = requestParameter.ToArray() };
            this.RequestLogging(request, "Request getTask");
            B2BResponse response = this.GetNewInstanceTaskServicePortClient().getTask(request);
            this.ResponseLogging(response, "Response getTask");

            // On every shown fallback the method returns a new empty Task rather than null.
            // Callers tell failure apart through ErrorText.
            if (response?.payload != null)
            {
                try
                {
                    return XmlTransformation.TransformationToObject<SaxifData.Task>(response.payload as string);
                }
                catch (Exception ex)
                {
                    // A payload that cannot be turned into a Task stores the full exception text
                    // and logs it too.
                    ErrorText = ex.ToString();
                    this.OnProcessLogging(string.Format("XML in Objekt umwandeln{0}{1}", Environment.NewLine, ex));
                    return new SaxifData.Task();
                }
            }
            else
            {
                // Reached for a null response or a missing payload; the return code is not checked
                // separately.
                ErrorText = this.GetErrorText(response);
                return new SaxifData.Task();
            }
        }

        /// <summary>
        /// Schließt den QapterClaims-Vorgang bezogen auf den Parameter TaskId.
        /// Im Erfolgsfall wird <c>true</c>, anderenfalls <c>false</c> zurückgegeben.
        /// </summary>
        /// <param name="taskId">TaskId des zu schließenden Vorgangs</param>
        public bool CloseTask(string taskId)
        {
            // An empty taskId returns false without a request and, unlike ReopenTask, without
            // setting ErrorText.
            if (string.IsNullOrEmpty(taskId)) return false;

            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "taskId", value = taskId }
                                        };

            var request = new B2BRequest() { parameter = requestParameter.ToArray() };
            this.RequestLogging(request, "Request closeTask");
            B2BResponse response = this.GetNewInstanceTaskServicePortClient().closeTask(request);
            this.ResponseLogging(response, "Response closeTask");

            // Only return code 0 counts as success. On failure ErrorText is not written; the
            // details are only in the response log.
            return response.returnCode == 0;
        }

        /// <summary>
        /// Öffnet den geschlossenen QapterClaims-Vorgang bezogen auf den Parameter taskId
        /// </summary>
        /// <param name="taskId">TaskId des zu öffnenden Vorgangs</param>
        public bool ReopenTask(string taskId)
        {
            if (string.IsNullOrEmpty(taskId))
            {
                // Unlike CloseTask, an empty taskId also leaves a message in ErrorText.
                this.ErrorText = "reopenTask: taskId ist leer";
                return false;
            }

            var requestParameter = new List<B2BParameter>()
                                        {
                                            new B2BParameter() { name = "loginId", value = _username },
                                            new B2BParameter() { name = "password", value = _password },
                                            new B2BParameter() { name = "taskId", value = taskId }
                                        };

            var request = new B2BRequest() { parameter = requestParameter.ToArray() };
            this.RequestLogging(request, "Request reopenTask");
            B2BResponse response = this.GetNewInstanceTaskServicePortClient().reopenTask(request);
            this.ResponseLogging(response, "Response reopenTask");

            // Same rule as CloseTask: true only for return code 0, and ErrorText is left unchanged
            // on failure.
            return response.returnCode == 0;
        }
                                                                                                                                      
        /// <summary>
        /// Gibt eine neue Instanz des ApwsServicePort zurück
        /// </summary>
        private TaskServicePortClient GetNewInstanceTaskServicePortClient()
        {
            // Null or empty endpoint name uses the parameterless client constructor; any other
            // value is passed as the endpoint configuration name.
            if (string.IsNullOrEmpty(_endpointConfigurationName))
            {
                return new TaskServicePortClient();
            }
            else
            {
                return new TaskServicePortClient(_endpointConfigurationName);
            }
        }

        /// <summary>
        /// Gibt die Informationen bezogen auf die Parameter CaseId und TaskId zurück
        /// </summary>
        /// <param name="response">Das aus dem Aufruf des Audatex-Webservice enstandene B2BResponse-Objekt</param>
        private B2BMessage GetTaskInformation(B2BResponse response)
        {
            // A null response, a null message array or an empty one all give null. Otherwise only
            // the first message is returned and any further ones are dropped.
            if (response?.message == null || response.message.Length == 0)
            {
                return null;
            }
            else
            {
                return response.message[0];
            }
        }

        /// <summary>
        /// Logging im Request-Fall. Innerhalb der Methode wird ein Objekt für die Ausgabe der Parametern angelegt
        /// um sicherzustellen, dass das Passwort im Logging maskiert wird. Die Eigenschaften für den Aufruf QapterClaims
        /// bleiben dadurch unverändert und im Originalzustand
        /// </summary>
        /// <param name="request">Das zu loggende B2BRequest</param>
        /// <param name="title">Der Titel des Logging</param>
        private void RequestLogging(B2BRequest request, string title)
        {
            // A request without parameters is not logged at all, even if it has a payload.
            if (request == null || request.parameter == null) return;

            // Each parameter is copied so the mask touches only the logged copy and the request
            // being sent keeps the real password. For example, loginId, password and
            // fieldsToReturn are logged with the password value shown as five asterisks.
            var temp = new List<B2BParameter>();
            foreach (var p in request.parameter)
            {
                temp.Add(new B2BParameter()
                {
                    name = p.name,
                    value = p.name == "password" ? "*****" : p.value,
                    context = p.context,
                    xsltParameter = p.xsltParameter,
                    xsltParameterSpecified = p.xsltParameterSpecified
                });
            }

            // The copy carries the original payload unchanged, so for create and update the full
            // task XML appears in the log.
            string requestParametersText = XmlTransformation.TransformationToXmlText(
                                                        new B2BRequest()
                                                        {
                                                            parameter = temp.ToArray(),
                                                            payload = request.payload
                                                        }, true);

            StringBuilder message = new StringBuilder();
            // The title is followed by an empty line so it stands apart from the XML that follows.
            if (!string.IsNullOrEmpty(title)) message.AppendLine(title + Environment.NewLine);
            message.AppendLine(requestParametersText);

            this.OnProcessLogging(message.ToString());
        }

        /// <summary>
        /// Fehlerlogging im Response-Fall.
        /// </summary>
        /// <param name="response">Das zu loggende B2BResponse</param>
        /// <param name="title">Der Titel des Logging</param>
        private void ResponseLogging(B2BResponse response, string title)
        {
            // GetErrorText runs for successful responses too, so the log shows the return code and
            // any messages before the payload.
            StringBuilder message = new StringBuilder();
            if (!string.IsNullOrEmpty(title)) message.AppendLine(title + Environment.NewLine);
            message.AppendLine(this.GetErrorText(response));
            // The payload is appended only when present. A non-string payload turns into null
            // through the "as string" cast.
            if (response?.payload != null) message.AppendLine(response.payload as string);

            this.OnProcessLogging(message.ToString());
        }

        /// <summary>
        /// Liefert eine Fehler-Meldung abhängig vom returnCode
        /// </summary>
        /// <param name="response">B2BResponse, das bei den Methoden createTask, updateTask, closeTask und getTask zurückgegeben wird</param>
        private string GetErrorText(B2BResponse response)
        {
            // Builds one line per item found. For example, return code 2 with one message that has
            // caseId "C1", no taskId, an empty localizedText and text "T" gives "ReturnCode: 2",
            // "CaseId: C1", "MessageCode: …" and "Info: T".
            StringBuilder message = new StringBuilder();

            if (response == null)
            {
                // A null response gives this single line, which the callers then store or log.
                message.AppendLine("response ist leer.");
            }
            else
            {
                // Return code 0 or less adds no line, so a successful response with no messages
                // yields an empty string.
                if (response.returnCode > 0) message.AppendLine($"ReturnCode: {response.returnCode}");
                if (response.message != null && response.message.Length > 0)
                {
                    foreach (var error in response.message)
                    {
                        // taskId and caseId lines appear only when set, but MessageCode and Info
                        // are written for every message.
                        if (!string.IsNullOrEmpty(error.taskId)) message.AppendLine("TaskId (ItemId): " + error.taskId);
                        if (!string.IsNullOrEmpty(error.caseId)) message.AppendLine("CaseId: " + error.caseId);
                        message.AppendLine("MessageCode: " + error.messageCode);
                        // The localised text is preferred, and the plain text is used only when
                        // the localised one is null or empty.
                        message.AppendLine(!string.IsNullOrEmpty(error.localizedText) ? "Info: " + error.localizedText : "Info: " + error.text);
                        if (error.additionalInfo != null && error.additionalInfo.Length > 0)
                        {
                            foreach (var addInfo in error.additionalInfo)
                            {
                                // Null or empty entries are skipped; each non-empty entry gets its
                                // own heading line.
                                if (!string.IsNullOrEmpty(addInfo))
                                {
                                    message.AppendLine("Additional Info: " + Environment.NewLine + addInfo);
                                }
                            }
                        }
                    }
                }
            }

            // Callers either store this text in ErrorText or add it to the response log.
            return message.ToString();
        }
    }
}
