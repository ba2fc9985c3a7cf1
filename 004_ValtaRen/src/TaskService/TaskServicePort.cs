// Written from TaskServicePortClient (TaskService.cs): the service contract and the message
// contracts its 18 operations send and receive (document/literal, XmlSerializer). XmlElement gives
// each part its namespace under Mono, which reads only the XmlSerializer attributes.
namespace ValtaRen.TaskService {
    /// <summary>
    /// An endpoint entry in the application configuration must use ConfigurationName as its
    /// contract name to bind to this interface. Namespace is also the default namespace of the
    /// contract's operations.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com", ConfigurationName="TaskService.TaskServicePort")]
    public interface TaskServicePort {
        
        /// <summary>
        /// Action is empty and every operation carries the same B2BRequest type, so the body
        /// element name (pingRequest here) is the only part of a request that differs between
        /// operations. ReplyAction * lets the client accept a reply whatever its Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pingResponse ping(pingRequest request);
        
        /// <summary>
        /// Task-returning twin of ping: WCF maps it to the same operation, so both send identical
        /// messages. A fault or timeout surfaces when the Task is awaited instead of at the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<pingResponse> pingAsync(pingRequest request);
        
        /// <summary>
        /// XmlSerializerFormat makes the Xml attributes on B2BRequest and B2BResponse decide the
        /// wire format instead of DataContractSerializer. SupportFaults makes SOAP faults go
        /// through XmlSerializer as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        executeActionResponse executeAction(executeActionRequest request);
        
        /// <summary>
        /// Async form of executeAction; it sends the same executeActionRequest element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<executeActionResponse> executeActionAsync(executeActionRequest request);
        
        /// <summary>
        /// Sent as the createTaskRequest element and read back from createTaskResponse; the shared
        /// request type means a wrong message class would still compile but reach another
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createTaskResponse createTask(createTaskRequest request);
        
        /// <summary>
        /// Async form of createTask, mapped to the same operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<createTaskResponse> createTaskAsync(createTaskRequest request);
        
        /// <summary>
        /// Sent as updateTaskRequest; a request that mixes up createTaskRequest and
        /// updateTaskRequest compiles and goes out as the other call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateTaskResponse updateTask(updateTaskRequest request);
        
        /// <summary>
        /// Async form of updateTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<updateTaskResponse> updateTaskAsync(updateTaskRequest request);
        
        /// <summary>
        /// Sent as getTaskRequest, reply read from getTaskResponse; what the reply contains comes
        /// back in the B2BResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTaskResponse getTask(getTaskRequest request);
        
        /// <summary>
        /// Async form of getTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getTaskResponse> getTaskAsync(getTaskRequest request);
        
        /// <summary>
        /// Sent as getTaskListRequest; the reply arrives as a B2BResponse like every other
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTaskListResponse getTaskList(getTaskListRequest request);
        
        /// <summary>
        /// Async form of getTaskList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getTaskListResponse> getTaskListAsync(getTaskListRequest request);
        
        /// <summary>
        /// Sent as findTasksRequest, with the same B2BRequest body type as getTaskList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTasksResponse findTasks(findTasksRequest request);
        
        /// <summary>
        /// Async form of findTasks.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTasksResponse> findTasksAsync(findTasksRequest request);
        
        /// <summary>
        /// Sent as reassignTaskRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        reassignTaskResponse reassignTask(reassignTaskRequest request);
        
        /// <summary>
        /// Async form of reassignTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<reassignTaskResponse> reassignTaskAsync(reassignTaskRequest request);
        
        /// <summary>
        /// Sent as reopenTaskRequest; reopenCase below is a separate operation with its own element
        /// name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        reopenTaskResponse reopenTask(reopenTaskRequest request);
        
        /// <summary>
        /// Async form of reopenTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<reopenTaskResponse> reopenTaskAsync(reopenTaskRequest request);
        
        /// <summary>
        /// Sent as reopenCaseRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        reopenCaseResponse reopenCase(reopenCaseRequest request);
        
        /// <summary>
        /// Async form of reopenCase.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<reopenCaseResponse> reopenCaseAsync(reopenCaseRequest request);
        
        /// <summary>
        /// Sent as closeTaskRequest; closeCase is a separate operation with its own element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        closeTaskResponse closeTask(closeTaskRequest request);
        
        /// <summary>
        /// Async form of closeTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<closeTaskResponse> closeTaskAsync(closeTaskRequest request);
        
        /// <summary>
        /// Sent as closeCaseRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        closeCaseResponse closeCase(closeCaseRequest request);
        
        /// <summary>
        /// Async form of closeCase.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<closeCaseResponse> closeCaseAsync(closeCaseRequest request);
        
        /// <summary>
        /// Sent as transferTaskRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        transferTaskResponse transferTask(transferTaskRequest request);
        
        /// <summary>
        /// Async form of transferTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<transferTaskResponse> transferTaskAsync(transferTaskRequest request);
        
        /// <summary>
        /// Sent as mergeTaskRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mergeTaskResponse mergeTask(mergeTaskRequest request);
        
        /// <summary>
        /// Async form of mergeTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<mergeTaskResponse> mergeTaskAsync(mergeTaskRequest request);
        
        /// <summary>
        /// Sent as sendTaskRequest; as with every operation here, the outcome comes back in
        /// returnCode and message of the B2BResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendTaskResponse sendTask(sendTaskRequest request);
        
        /// <summary>
        /// Async form of sendTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendTaskResponse> sendTaskAsync(sendTaskRequest request);
        
        /// <summary>
        /// Sent as deleteTaskRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteTaskResponse deleteTask(deleteTaskRequest request);
        
        /// <summary>
        /// Async form of deleteTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<deleteTaskResponse> deleteTaskAsync(deleteTaskRequest request);
        
        /// <summary>
        /// Sent as unarchiveCaseRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        unarchiveCaseResponse unarchiveCase(unarchiveCaseRequest request);
        
        /// <summary>
        /// Async form of unarchiveCase.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<unarchiveCaseResponse> unarchiveCaseAsync(unarchiveCaseRequest request);
        
        /// <summary>
        /// Sent as checkPermissionsRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        checkPermissionsResponse checkPermissions(checkPermissionsRequest request);
        
        /// <summary>
        /// Async form of checkPermissions, the last of the 18 operation pairs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<checkPermissionsResponse> checkPermissionsAsync(checkPermissionsRequest request);
    }
    
    /// <summary>
    /// IsWrapped=false: the single body member is the whole SOAP body, with no element for the
    /// message class around it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class pingRequest {
        /// <summary>
        /// C# does not allow a member to share its enclosing class's name, so the field is
        /// pingRequest1, and Name sets pingRequest as the element name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="pingRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest pingRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class pingResponse {
        /// <summary>
        /// Read the other way round from the request: the pingResponse element fills pingResponse1,
        /// and the reply's returnCode and message are reached through it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="pingResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse pingResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class executeActionRequest {
        /// <summary>
        /// The executeActionRequest element is the SOAP body; its content is the B2BRequest held in
        /// executeActionRequest1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="executeActionRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest executeActionRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class executeActionResponse {
        /// <summary>
        /// The B2BResponse of executeAction arrives in executeActionResponse1, from the
        /// executeActionResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="executeActionResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse executeActionResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createTaskRequest {
        /// <summary>
        /// Like every request class here, it has one body member; the element name
        /// createTaskRequest is what the service sees.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="createTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest createTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createTaskResponse {
        /// <summary>
        /// The createTaskResponse element fills createTaskResponse1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="createTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse createTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateTaskRequest {
        /// <summary>
        /// Element updateTaskRequest, field updateTaskRequest1, following the same rule that the
        /// field name cannot equal the class name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest updateTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse updateTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getTaskRequest {
        /// <summary>
        /// Element getTaskRequest; the B2BRequest is set on getTaskRequest1 before the call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest getTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getTaskResponse {
        /// <summary>
        /// The reply element getTaskResponse fills getTaskResponse1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse getTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getTaskListRequest {
        /// <summary>
        /// Element getTaskListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getTaskListRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest getTaskListRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getTaskListResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getTaskListResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse getTaskListResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class findTasksRequest {
        /// <summary>
        /// Element findTasksRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="findTasksRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest findTasksRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class findTasksResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="findTasksResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse findTasksResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class reassignTaskRequest {
        /// <summary>
        /// Element reassignTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reassignTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest reassignTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class reassignTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reassignTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse reassignTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class reopenTaskRequest {
        /// <summary>
        /// Element reopenTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reopenTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest reopenTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class reopenTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reopenTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse reopenTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class reopenCaseRequest {
        /// <summary>
        /// Element reopenCaseRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reopenCaseRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest reopenCaseRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class reopenCaseResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reopenCaseResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse reopenCaseResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class closeTaskRequest {
        /// <summary>
        /// Element closeTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="closeTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest closeTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class closeTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="closeTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse closeTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class closeCaseRequest {
        /// <summary>
        /// Element closeCaseRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="closeCaseRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest closeCaseRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class closeCaseResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="closeCaseResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse closeCaseResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class transferTaskRequest {
        /// <summary>
        /// Element transferTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="transferTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest transferTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class transferTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="transferTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse transferTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class mergeTaskRequest {
        /// <summary>
        /// Element mergeTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="mergeTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest mergeTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class mergeTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="mergeTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse mergeTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendTaskRequest {
        /// <summary>
        /// Element sendTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest sendTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="sendTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse sendTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteTaskRequest {
        /// <summary>
        /// Element deleteTaskRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deleteTaskRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest deleteTaskRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteTaskResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="deleteTaskResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse deleteTaskResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class unarchiveCaseRequest {
        /// <summary>
        /// Element unarchiveCaseRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="unarchiveCaseRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest unarchiveCaseRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class unarchiveCaseResponse {
        /// <summary>
        /// The reply element unarchiveCaseResponse fills unarchiveCaseResponse1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="unarchiveCaseResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BResponse unarchiveCaseResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class checkPermissionsRequest {
        /// <summary>
        /// Element checkPermissionsRequest; like every body member here, it gives the namespace in
        /// both attributes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="checkPermissionsRequest", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public B2BRequest checkPermissionsRequest1;
    }
}
