namespace ERP_SMALL_BIZNESS_2._0.ServiceAuth {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceAuthClient : System.ServiceModel.ClientBase<ERP_SMALL_BIZNESS_2._0.ServiceAuth.IServiceAuth>, ERP_SMALL_BIZNESS_2._0.ServiceAuth.IServiceAuth {
        public ServiceAuthClient() {
        }
        
        public ServiceAuthClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceAuthClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceAuthClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceAuthClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        public System.Threading.Tasks.Task DoWorkAsync() {
            return base.Channel.DoWorkAsync();
        }
        
        public ViewModelsWin32.ServiceAuth.Answer AuthenticateLicense(string license, string signature, string keyconnect) {
            return base.Channel.AuthenticateLicense(license, signature, keyconnect);
        }
        
        public System.Threading.Tasks.Task<ViewModelsWin32.ServiceAuth.Answer> AuthenticateLicenseAsync(string license, string signature, string keyconnect) {
            return base.Channel.AuthenticateLicenseAsync(license, signature, keyconnect);
        }
        
        public ViewModelsWin32.ServiceAuth.Majfile[] ListMajFiles(int idver, string app) {
            return base.Channel.ListMajFiles(idver, app);
        }
        
        public System.Threading.Tasks.Task<ViewModelsWin32.ServiceAuth.Majfile[]> ListMajFilesAsync(int idver, string app) {
            return base.Channel.ListMajFilesAsync(idver, app);
        }
    }
}
