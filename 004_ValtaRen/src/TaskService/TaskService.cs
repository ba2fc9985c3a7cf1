namespace ValtaRen.TaskService {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class checkPermissionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="checkPermissionsResponse", Namespace="http://serviceinterface_v1.b2b.audatex.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://serviceinterface_v1.b2b.audatex.com")]
        public ValtaRen.TaskService.B2BResponse checkPermissionsResponse1;
        
        public checkPermissionsResponse() {
        }
        
        public checkPermissionsResponse(ValtaRen.TaskService.B2BResponse checkPermissionsResponse1) {
            this.checkPermissionsResponse1 = checkPermissionsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TaskServicePortClient : System.ServiceModel.ClientBase<TaskServicePort>, TaskServicePort {
        
        public TaskServicePortClient() {
        }
        
        public TaskServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TaskServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.pingResponse ValtaRen.TaskService.TaskServicePort.ping(ValtaRen.TaskService.pingRequest request) {
            return base.Channel.ping(request);
        }
        
        public ValtaRen.TaskService.B2BResponse ping(ValtaRen.TaskService.B2BRequest pingRequest1) {
            ValtaRen.TaskService.pingRequest inValue = new ValtaRen.TaskService.pingRequest();
            inValue.pingRequest1 = pingRequest1;
            ValtaRen.TaskService.pingResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).ping(inValue);
            return retVal.pingResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.pingResponse> ValtaRen.TaskService.TaskServicePort.pingAsync(ValtaRen.TaskService.pingRequest request) {
            return base.Channel.pingAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.pingResponse> pingAsync(ValtaRen.TaskService.B2BRequest pingRequest1) {
            ValtaRen.TaskService.pingRequest inValue = new ValtaRen.TaskService.pingRequest();
            inValue.pingRequest1 = pingRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).pingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.executeActionResponse ValtaRen.TaskService.TaskServicePort.executeAction(ValtaRen.TaskService.executeActionRequest request) {
            return base.Channel.executeAction(request);
        }
        
        public ValtaRen.TaskService.B2BResponse executeAction(ValtaRen.TaskService.B2BRequest executeActionRequest1) {
            ValtaRen.TaskService.executeActionRequest inValue = new ValtaRen.TaskService.executeActionRequest();
            inValue.executeActionRequest1 = executeActionRequest1;
            ValtaRen.TaskService.executeActionResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).executeAction(inValue);
            return retVal.executeActionResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.executeActionResponse> ValtaRen.TaskService.TaskServicePort.executeActionAsync(ValtaRen.TaskService.executeActionRequest request) {
            return base.Channel.executeActionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.executeActionResponse> executeActionAsync(ValtaRen.TaskService.B2BRequest executeActionRequest1) {
            ValtaRen.TaskService.executeActionRequest inValue = new ValtaRen.TaskService.executeActionRequest();
            inValue.executeActionRequest1 = executeActionRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).executeActionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.createTaskResponse ValtaRen.TaskService.TaskServicePort.createTask(ValtaRen.TaskService.createTaskRequest request) {
            return base.Channel.createTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse createTask(ValtaRen.TaskService.B2BRequest createTaskRequest1) {
            ValtaRen.TaskService.createTaskRequest inValue = new ValtaRen.TaskService.createTaskRequest();
            inValue.createTaskRequest1 = createTaskRequest1;
            ValtaRen.TaskService.createTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).createTask(inValue);
            return retVal.createTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.createTaskResponse> ValtaRen.TaskService.TaskServicePort.createTaskAsync(ValtaRen.TaskService.createTaskRequest request) {
            return base.Channel.createTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.createTaskResponse> createTaskAsync(ValtaRen.TaskService.B2BRequest createTaskRequest1) {
            ValtaRen.TaskService.createTaskRequest inValue = new ValtaRen.TaskService.createTaskRequest();
            inValue.createTaskRequest1 = createTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).createTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.updateTaskResponse ValtaRen.TaskService.TaskServicePort.updateTask(ValtaRen.TaskService.updateTaskRequest request) {
            return base.Channel.updateTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse updateTask(ValtaRen.TaskService.B2BRequest updateTaskRequest1) {
            ValtaRen.TaskService.updateTaskRequest inValue = new ValtaRen.TaskService.updateTaskRequest();
            inValue.updateTaskRequest1 = updateTaskRequest1;
            ValtaRen.TaskService.updateTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).updateTask(inValue);
            return retVal.updateTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.updateTaskResponse> ValtaRen.TaskService.TaskServicePort.updateTaskAsync(ValtaRen.TaskService.updateTaskRequest request) {
            return base.Channel.updateTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.updateTaskResponse> updateTaskAsync(ValtaRen.TaskService.B2BRequest updateTaskRequest1) {
            ValtaRen.TaskService.updateTaskRequest inValue = new ValtaRen.TaskService.updateTaskRequest();
            inValue.updateTaskRequest1 = updateTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).updateTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.getTaskResponse ValtaRen.TaskService.TaskServicePort.getTask(ValtaRen.TaskService.getTaskRequest request) {
            return base.Channel.getTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse getTask(ValtaRen.TaskService.B2BRequest getTaskRequest1) {
            ValtaRen.TaskService.getTaskRequest inValue = new ValtaRen.TaskService.getTaskRequest();
            inValue.getTaskRequest1 = getTaskRequest1;
            ValtaRen.TaskService.getTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).getTask(inValue);
            return retVal.getTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.getTaskResponse> ValtaRen.TaskService.TaskServicePort.getTaskAsync(ValtaRen.TaskService.getTaskRequest request) {
            return base.Channel.getTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.getTaskResponse> getTaskAsync(ValtaRen.TaskService.B2BRequest getTaskRequest1) {
            ValtaRen.TaskService.getTaskRequest inValue = new ValtaRen.TaskService.getTaskRequest();
            inValue.getTaskRequest1 = getTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).getTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.getTaskListResponse ValtaRen.TaskService.TaskServicePort.getTaskList(ValtaRen.TaskService.getTaskListRequest request) {
            return base.Channel.getTaskList(request);
        }
        
        public ValtaRen.TaskService.B2BResponse getTaskList(ValtaRen.TaskService.B2BRequest getTaskListRequest1) {
            ValtaRen.TaskService.getTaskListRequest inValue = new ValtaRen.TaskService.getTaskListRequest();
            inValue.getTaskListRequest1 = getTaskListRequest1;
            ValtaRen.TaskService.getTaskListResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).getTaskList(inValue);
            return retVal.getTaskListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.getTaskListResponse> ValtaRen.TaskService.TaskServicePort.getTaskListAsync(ValtaRen.TaskService.getTaskListRequest request) {
            return base.Channel.getTaskListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.getTaskListResponse> getTaskListAsync(ValtaRen.TaskService.B2BRequest getTaskListRequest1) {
            ValtaRen.TaskService.getTaskListRequest inValue = new ValtaRen.TaskService.getTaskListRequest();
            inValue.getTaskListRequest1 = getTaskListRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).getTaskListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.findTasksResponse ValtaRen.TaskService.TaskServicePort.findTasks(ValtaRen.TaskService.findTasksRequest request) {
            return base.Channel.findTasks(request);
        }
        
        public ValtaRen.TaskService.B2BResponse findTasks(ValtaRen.TaskService.B2BRequest findTasksRequest1) {
            ValtaRen.TaskService.findTasksRequest inValue = new ValtaRen.TaskService.findTasksRequest();
            inValue.findTasksRequest1 = findTasksRequest1;
            ValtaRen.TaskService.findTasksResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).findTasks(inValue);
            return retVal.findTasksResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.findTasksResponse> ValtaRen.TaskService.TaskServicePort.findTasksAsync(ValtaRen.TaskService.findTasksRequest request) {
            return base.Channel.findTasksAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.findTasksResponse> findTasksAsync(ValtaRen.TaskService.B2BRequest findTasksRequest1) {
            ValtaRen.TaskService.findTasksRequest inValue = new ValtaRen.TaskService.findTasksRequest();
            inValue.findTasksRequest1 = findTasksRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).findTasksAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.reassignTaskResponse ValtaRen.TaskService.TaskServicePort.reassignTask(ValtaRen.TaskService.reassignTaskRequest request) {
            return base.Channel.reassignTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse reassignTask(ValtaRen.TaskService.B2BRequest reassignTaskRequest1) {
            ValtaRen.TaskService.reassignTaskRequest inValue = new ValtaRen.TaskService.reassignTaskRequest();
            inValue.reassignTaskRequest1 = reassignTaskRequest1;
            ValtaRen.TaskService.reassignTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).reassignTask(inValue);
            return retVal.reassignTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.reassignTaskResponse> ValtaRen.TaskService.TaskServicePort.reassignTaskAsync(ValtaRen.TaskService.reassignTaskRequest request) {
            return base.Channel.reassignTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.reassignTaskResponse> reassignTaskAsync(ValtaRen.TaskService.B2BRequest reassignTaskRequest1) {
            ValtaRen.TaskService.reassignTaskRequest inValue = new ValtaRen.TaskService.reassignTaskRequest();
            inValue.reassignTaskRequest1 = reassignTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).reassignTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.reopenTaskResponse ValtaRen.TaskService.TaskServicePort.reopenTask(ValtaRen.TaskService.reopenTaskRequest request) {
            return base.Channel.reopenTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse reopenTask(ValtaRen.TaskService.B2BRequest reopenTaskRequest1) {
            ValtaRen.TaskService.reopenTaskRequest inValue = new ValtaRen.TaskService.reopenTaskRequest();
            inValue.reopenTaskRequest1 = reopenTaskRequest1;
            ValtaRen.TaskService.reopenTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).reopenTask(inValue);
            return retVal.reopenTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.reopenTaskResponse> ValtaRen.TaskService.TaskServicePort.reopenTaskAsync(ValtaRen.TaskService.reopenTaskRequest request) {
            return base.Channel.reopenTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.reopenTaskResponse> reopenTaskAsync(ValtaRen.TaskService.B2BRequest reopenTaskRequest1) {
            ValtaRen.TaskService.reopenTaskRequest inValue = new ValtaRen.TaskService.reopenTaskRequest();
            inValue.reopenTaskRequest1 = reopenTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).reopenTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.reopenCaseResponse ValtaRen.TaskService.TaskServicePort.reopenCase(ValtaRen.TaskService.reopenCaseRequest request) {
            return base.Channel.reopenCase(request);
        }
        
        public ValtaRen.TaskService.B2BResponse reopenCase(ValtaRen.TaskService.B2BRequest reopenCaseRequest1) {
            ValtaRen.TaskService.reopenCaseRequest inValue = new ValtaRen.TaskService.reopenCaseRequest();
            inValue.reopenCaseRequest1 = reopenCaseRequest1;
            ValtaRen.TaskService.reopenCaseResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).reopenCase(inValue);
            return retVal.reopenCaseResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.reopenCaseResponse> ValtaRen.TaskService.TaskServicePort.reopenCaseAsync(ValtaRen.TaskService.reopenCaseRequest request) {
            return base.Channel.reopenCaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.reopenCaseResponse> reopenCaseAsync(ValtaRen.TaskService.B2BRequest reopenCaseRequest1) {
            ValtaRen.TaskService.reopenCaseRequest inValue = new ValtaRen.TaskService.reopenCaseRequest();
            inValue.reopenCaseRequest1 = reopenCaseRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).reopenCaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.closeTaskResponse ValtaRen.TaskService.TaskServicePort.closeTask(ValtaRen.TaskService.closeTaskRequest request) {
            return base.Channel.closeTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse closeTask(ValtaRen.TaskService.B2BRequest closeTaskRequest1) {
            ValtaRen.TaskService.closeTaskRequest inValue = new ValtaRen.TaskService.closeTaskRequest();
            inValue.closeTaskRequest1 = closeTaskRequest1;
            ValtaRen.TaskService.closeTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).closeTask(inValue);
            return retVal.closeTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.closeTaskResponse> ValtaRen.TaskService.TaskServicePort.closeTaskAsync(ValtaRen.TaskService.closeTaskRequest request) {
            return base.Channel.closeTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.closeTaskResponse> closeTaskAsync(ValtaRen.TaskService.B2BRequest closeTaskRequest1) {
            ValtaRen.TaskService.closeTaskRequest inValue = new ValtaRen.TaskService.closeTaskRequest();
            inValue.closeTaskRequest1 = closeTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).closeTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.closeCaseResponse ValtaRen.TaskService.TaskServicePort.closeCase(ValtaRen.TaskService.closeCaseRequest request) {
            return base.Channel.closeCase(request);
        }
        
        public ValtaRen.TaskService.B2BResponse closeCase(ValtaRen.TaskService.B2BRequest closeCaseRequest1) {
            ValtaRen.TaskService.closeCaseRequest inValue = new ValtaRen.TaskService.closeCaseRequest();
            inValue.closeCaseRequest1 = closeCaseRequest1;
            ValtaRen.TaskService.closeCaseResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).closeCase(inValue);
            return retVal.closeCaseResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.closeCaseResponse> ValtaRen.TaskService.TaskServicePort.closeCaseAsync(ValtaRen.TaskService.closeCaseRequest request) {
            return base.Channel.closeCaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.closeCaseResponse> closeCaseAsync(ValtaRen.TaskService.B2BRequest closeCaseRequest1) {
            ValtaRen.TaskService.closeCaseRequest inValue = new ValtaRen.TaskService.closeCaseRequest();
            inValue.closeCaseRequest1 = closeCaseRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).closeCaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.transferTaskResponse ValtaRen.TaskService.TaskServicePort.transferTask(ValtaRen.TaskService.transferTaskRequest request) {
            return base.Channel.transferTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse transferTask(ValtaRen.TaskService.B2BRequest transferTaskRequest1) {
            ValtaRen.TaskService.transferTaskRequest inValue = new ValtaRen.TaskService.transferTaskRequest();
            inValue.transferTaskRequest1 = transferTaskRequest1;
            ValtaRen.TaskService.transferTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).transferTask(inValue);
            return retVal.transferTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.transferTaskResponse> ValtaRen.TaskService.TaskServicePort.transferTaskAsync(ValtaRen.TaskService.transferTaskRequest request) {
            return base.Channel.transferTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.transferTaskResponse> transferTaskAsync(ValtaRen.TaskService.B2BRequest transferTaskRequest1) {
            ValtaRen.TaskService.transferTaskRequest inValue = new ValtaRen.TaskService.transferTaskRequest();
            inValue.transferTaskRequest1 = transferTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).transferTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.mergeTaskResponse ValtaRen.TaskService.TaskServicePort.mergeTask(ValtaRen.TaskService.mergeTaskRequest request) {
            return base.Channel.mergeTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse mergeTask(ValtaRen.TaskService.B2BRequest mergeTaskRequest1) {
            ValtaRen.TaskService.mergeTaskRequest inValue = new ValtaRen.TaskService.mergeTaskRequest();
            inValue.mergeTaskRequest1 = mergeTaskRequest1;
            ValtaRen.TaskService.mergeTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).mergeTask(inValue);
            return retVal.mergeTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.mergeTaskResponse> ValtaRen.TaskService.TaskServicePort.mergeTaskAsync(ValtaRen.TaskService.mergeTaskRequest request) {
            return base.Channel.mergeTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.mergeTaskResponse> mergeTaskAsync(ValtaRen.TaskService.B2BRequest mergeTaskRequest1) {
            ValtaRen.TaskService.mergeTaskRequest inValue = new ValtaRen.TaskService.mergeTaskRequest();
            inValue.mergeTaskRequest1 = mergeTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).mergeTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.sendTaskResponse ValtaRen.TaskService.TaskServicePort.sendTask(ValtaRen.TaskService.sendTaskRequest request) {
            return base.Channel.sendTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse sendTask(ValtaRen.TaskService.B2BRequest sendTaskRequest1) {
            ValtaRen.TaskService.sendTaskRequest inValue = new ValtaRen.TaskService.sendTaskRequest();
            inValue.sendTaskRequest1 = sendTaskRequest1;
            ValtaRen.TaskService.sendTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).sendTask(inValue);
            return retVal.sendTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.sendTaskResponse> ValtaRen.TaskService.TaskServicePort.sendTaskAsync(ValtaRen.TaskService.sendTaskRequest request) {
            return base.Channel.sendTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.sendTaskResponse> sendTaskAsync(ValtaRen.TaskService.B2BRequest sendTaskRequest1) {
            ValtaRen.TaskService.sendTaskRequest inValue = new ValtaRen.TaskService.sendTaskRequest();
            inValue.sendTaskRequest1 = sendTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).sendTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.deleteTaskResponse ValtaRen.TaskService.TaskServicePort.deleteTask(ValtaRen.TaskService.deleteTaskRequest request) {
            return base.Channel.deleteTask(request);
        }
        
        public ValtaRen.TaskService.B2BResponse deleteTask(ValtaRen.TaskService.B2BRequest deleteTaskRequest1) {
            ValtaRen.TaskService.deleteTaskRequest inValue = new ValtaRen.TaskService.deleteTaskRequest();
            inValue.deleteTaskRequest1 = deleteTaskRequest1;
            ValtaRen.TaskService.deleteTaskResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).deleteTask(inValue);
            return retVal.deleteTaskResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.deleteTaskResponse> ValtaRen.TaskService.TaskServicePort.deleteTaskAsync(ValtaRen.TaskService.deleteTaskRequest request) {
            return base.Channel.deleteTaskAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.deleteTaskResponse> deleteTaskAsync(ValtaRen.TaskService.B2BRequest deleteTaskRequest1) {
            ValtaRen.TaskService.deleteTaskRequest inValue = new ValtaRen.TaskService.deleteTaskRequest();
            inValue.deleteTaskRequest1 = deleteTaskRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).deleteTaskAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.unarchiveCaseResponse ValtaRen.TaskService.TaskServicePort.unarchiveCase(ValtaRen.TaskService.unarchiveCaseRequest request) {
            return base.Channel.unarchiveCase(request);
        }
        
        public ValtaRen.TaskService.B2BResponse unarchiveCase(ValtaRen.TaskService.B2BRequest unarchiveCaseRequest1) {
            ValtaRen.TaskService.unarchiveCaseRequest inValue = new ValtaRen.TaskService.unarchiveCaseRequest();
            inValue.unarchiveCaseRequest1 = unarchiveCaseRequest1;
            ValtaRen.TaskService.unarchiveCaseResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).unarchiveCase(inValue);
            return retVal.unarchiveCaseResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.unarchiveCaseResponse> ValtaRen.TaskService.TaskServicePort.unarchiveCaseAsync(ValtaRen.TaskService.unarchiveCaseRequest request) {
            return base.Channel.unarchiveCaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.unarchiveCaseResponse> unarchiveCaseAsync(ValtaRen.TaskService.B2BRequest unarchiveCaseRequest1) {
            ValtaRen.TaskService.unarchiveCaseRequest inValue = new ValtaRen.TaskService.unarchiveCaseRequest();
            inValue.unarchiveCaseRequest1 = unarchiveCaseRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).unarchiveCaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValtaRen.TaskService.checkPermissionsResponse ValtaRen.TaskService.TaskServicePort.checkPermissions(ValtaRen.TaskService.checkPermissionsRequest request) {
            return base.Channel.checkPermissions(request);
        }
        
        public ValtaRen.TaskService.B2BResponse checkPermissions(ValtaRen.TaskService.B2BRequest checkPermissionsRequest1) {
            ValtaRen.TaskService.checkPermissionsRequest inValue = new ValtaRen.TaskService.checkPermissionsRequest();
            inValue.checkPermissionsRequest1 = checkPermissionsRequest1;
            ValtaRen.TaskService.checkPermissionsResponse retVal = ((ValtaRen.TaskService.TaskServicePort)(this)).checkPermissions(inValue);
            return retVal.checkPermissionsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValtaRen.TaskService.checkPermissionsResponse> ValtaRen.TaskService.TaskServicePort.checkPermissionsAsync(ValtaRen.TaskService.checkPermissionsRequest request) {
            return base.Channel.checkPermissionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValtaRen.TaskService.checkPermissionsResponse> checkPermissionsAsync(ValtaRen.TaskService.B2BRequest checkPermissionsRequest1) {
            ValtaRen.TaskService.checkPermissionsRequest inValue = new ValtaRen.TaskService.checkPermissionsRequest();
            inValue.checkPermissionsRequest1 = checkPermissionsRequest1;
            return ((ValtaRen.TaskService.TaskServicePort)(this)).checkPermissionsAsync(inValue);
        }
    }
}
