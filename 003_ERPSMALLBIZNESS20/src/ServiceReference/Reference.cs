namespace ERP_SMALL_BIZNESS_2._0.ServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Statserver", Namespace="http://schemas.datacontract.org/2004/07/WEBSITE.Models")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Statserver : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatserverIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diseaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string identmeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string moleculeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pharmacoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string questField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.IpAddressField, value) != true)) {
                    this.IpAddressField = value;
                    this.RaisePropertyChanged("IpAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatserverId {
            get {
                return this.StatserverIdField;
            }
            set {
                if ((this.StatserverIdField.Equals(value) != true)) {
                    this.StatserverIdField = value;
                    this.RaisePropertyChanged("StatserverId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string disease {
            get {
                return this.diseaseField;
            }
            set {
                if ((object.ReferenceEquals(this.diseaseField, value) != true)) {
                    this.diseaseField = value;
                    this.RaisePropertyChanged("disease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string identme {
            get {
                return this.identmeField;
            }
            set {
                if ((object.ReferenceEquals(this.identmeField, value) != true)) {
                    this.identmeField = value;
                    this.RaisePropertyChanged("identme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string molecule {
            get {
                return this.moleculeField;
            }
            set {
                if ((object.ReferenceEquals(this.moleculeField, value) != true)) {
                    this.moleculeField = value;
                    this.RaisePropertyChanged("molecule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pharmaco {
            get {
                return this.pharmacoField;
            }
            set {
                if ((object.ReferenceEquals(this.pharmacoField, value) != true)) {
                    this.pharmacoField = value;
                    this.RaisePropertyChanged("pharmaco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string product {
            get {
                return this.productField;
            }
            set {
                if ((object.ReferenceEquals(this.productField, value) != true)) {
                    this.productField = value;
                    this.RaisePropertyChanged("product");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string quest {
            get {
                return this.questField;
            }
            set {
                if ((object.ReferenceEquals(this.questField, value) != true)) {
                    this.questField = value;
                    this.RaisePropertyChanged("quest");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceWebClient : System.ServiceModel.ClientBase<ERP_SMALL_BIZNESS_2._0.ServiceReference.IServiceWeb>, ERP_SMALL_BIZNESS_2._0.ServiceReference.IServiceWeb {
        public ServiceWebClient() {
        }
        
        public ServiceWebClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceWebClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceWebClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceWebClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void PutStats(string key, string UserHostAddress, string UserHostName, string Browser, string UserAgent, string AbsolutePath, string Authority) {
            base.Channel.PutStats(key, UserHostAddress, UserHostName, Browser, UserAgent, AbsolutePath, Authority);
        }
        
        public System.Threading.Tasks.Task PutStatsAsync(string key, string UserHostAddress, string UserHostName, string Browser, string UserAgent, string AbsolutePath, string Authority) {
            return base.Channel.PutStatsAsync(key, UserHostAddress, UserHostName, Browser, UserAgent, AbsolutePath, Authority);
        }
        
        public int GetCount(string key) {
            return base.Channel.GetCount(key);
        }
        
        public System.Threading.Tasks.Task<int> GetCountAsync(string key) {
            return base.Channel.GetCountAsync(key);
        }
        
        public string ActivateKey(string key, string license, string info, string product) {
            return base.Channel.ActivateKey(key, license, info, product);
        }
        
        public System.Threading.Tasks.Task<string> ActivateKeyAsync(string key, string license, string info, string product) {
            return base.Channel.ActivateKeyAsync(key, license, info, product);
        }
        
        public string DrugInfo(string key, string drugname) {
            return base.Channel.DrugInfo(key, drugname);
        }
        
        public System.Threading.Tasks.Task<string> DrugInfoAsync(string key, string drugname) {
            return base.Channel.DrugInfoAsync(key, drugname);
        }
        
        public void QuestServer(ERP_SMALL_BIZNESS_2._0.ServiceReference.Statserver stat) {
            base.Channel.QuestServer(stat);
        }
        
        public System.Threading.Tasks.Task QuestServerAsync(ERP_SMALL_BIZNESS_2._0.ServiceReference.Statserver stat) {
            return base.Channel.QuestServerAsync(stat);
        }
    }
}
