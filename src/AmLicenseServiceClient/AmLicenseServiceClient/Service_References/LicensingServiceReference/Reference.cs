namespace BraviDor.Services.Clients.LicensingServiceClient.LicensingServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
        "")]
    [System.SerializableAttribute()]
    public partial class LicensingFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraviDor.Data.Licensing.LicenseStatus FaultTypeField;
        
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
        public BraviDor.Data.Licensing.LicenseStatus FaultType {
            get {
                return this.FaultTypeField;
            }
            set {
                if ((this.FaultTypeField.Equals(value) != true)) {
                    this.FaultTypeField = value;
                    this.RaisePropertyChanged("FaultType");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.license-vendor.example/services", ConfigurationName="LicensingServiceReference.ILicensingService")]
    public interface ILicensingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/ReadLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/ReadLicenseResponse" +
            ""), 
         System.ServiceModel.FaultContractAttribute(typeof(LicensingServiceReference.LicensingFault), Action="http://www.license-vendor.example/services/ILicensingService/ReadLicenseLicensing" +
                "FaultFault", Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
                "")]
        BraviDor.Data.Licensing.LicenseInfo ReadLicense(string path);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/ReadLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/ReadLicenseResponse" +
            "")]
        System.Threading.Tasks.Task<BraviDor.Data.Licensing.LicenseInfo> ReadLicenseAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/CheckLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/CheckLicenseResponse" +
            ""), 
         System.ServiceModel.FaultContractAttribute(typeof(LicensingServiceReference.LicensingFault), Action="http://www.license-vendor.example/services/ILicensingService/CheckLicenseLicens" +
                "ingFaultFault", Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
                "")]
        void CheckLicense();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/CheckLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/CheckLicenseResponse" +
            "")]
        System.Threading.Tasks.Task CheckLicenseAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/CheckLicensedObjects" +
            "", ReplyAction="http://www.license-vendor.example/services/ILicensingService/CheckLicensedObjectsRespo" +
            "nse"), 
         System.ServiceModel.FaultContractAttribute(typeof(LicensingServiceReference.LicensingFault), Action="http://www.license-vendor.example/services/ILicensingService/CheckLicensedObjectsLice" +
                "nsingFaultFault", Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
                "")]
        void CheckLicensedObjects(int numberOfObjects, int exceedingObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/CheckLicensedObjects" +
            "", ReplyAction="http://www.license-vendor.example/services/ILicensingService/CheckLicensedObjectsRespo" +
            "nse")]
        System.Threading.Tasks.Task CheckLicensedObjectsAsync(int numberOfObjects, int exceedingObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/TryGetLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/TryGetLicenseRespon" +
            "se"), 
         System.ServiceModel.FaultContractAttribute(typeof(LicensingServiceReference.LicensingFault), Action="http://www.license-vendor.example/services/ILicensingService/TryGetLicenseLicensi" +
                "ngFaultFault", Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
                "")]
        BraviDor.Data.Licensing.LicenseInfo TryGetLicense();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/TryGetLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/TryGetLicenseRespon" +
            "se")]
        System.Threading.Tasks.Task<BraviDor.Data.Licensing.LicenseInfo> TryGetLicenseAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/ApplyLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/ApplyLicenseResponse" +
            ""), 
         System.ServiceModel.FaultContractAttribute(typeof(LicensingServiceReference.LicensingFault), Action="http://www.license-vendor.example/services/ILicensingService/ApplyLicenseLicensingF" +
                "aultFault", Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
                "")]
        void ApplyLicense(string licensePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/ApplyLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/ApplyLicenseResponse" +
            "")]
        System.Threading.Tasks.Task ApplyLicenseAsync(string licensePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/GetCurrentLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/GetCurrentLicenseResp" +
            "onse"), 
         System.ServiceModel.FaultContractAttribute(typeof(LicensingServiceReference.LicensingFault), Action="http://www.license-vendor.example/services/ILicensingService/GetCurrentLicenseLice" +
                "nsingFaultFault", Name="LicensingFault", Namespace="http://schemas.datacontract.org/2004/07/BraviDor.Services.AmLicensingService" +
                "")]
        BraviDor.Data.Licensing.LicenseInfo GetCurrentLicense();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.license-vendor.example/services/ILicensingService/GetCurrentLicense", ReplyAction="http://www.license-vendor.example/services/ILicensingService/GetCurrentLicenseResp" +
            "onse")]
        System.Threading.Tasks.Task<BraviDor.Data.Licensing.LicenseInfo> GetCurrentLicenseAsync();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LicensingServiceClient : System.ServiceModel.ClientBase<ILicensingService>, ILicensingService {
        
        public LicensingServiceClient() {
        }
        
#if NETFRAMEWORK
        public LicensingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
#endif
        public LicensingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BraviDor.Data.Licensing.LicenseInfo ReadLicense(string path) {
            return base.Channel.ReadLicense(path);
        }
        
        public System.Threading.Tasks.Task<BraviDor.Data.Licensing.LicenseInfo> ReadLicenseAsync(string path) {
            return base.Channel.ReadLicenseAsync(path);
        }
        
        public void CheckLicense() {
            base.Channel.CheckLicense();
        }
        
        public System.Threading.Tasks.Task CheckLicenseAsync() {
            return base.Channel.CheckLicenseAsync();
        }
        
        public void CheckLicensedObjects(int numberOfObjects, int exceedingObject) {
            base.Channel.CheckLicensedObjects(numberOfObjects, exceedingObject);
        }
        
        public System.Threading.Tasks.Task CheckLicensedObjectsAsync(int numberOfObjects, int exceedingObject) {
            return base.Channel.CheckLicensedObjectsAsync(numberOfObjects, exceedingObject);
        }
        
        public BraviDor.Data.Licensing.LicenseInfo TryGetLicense() {
            return base.Channel.TryGetLicense();
        }
        
        public System.Threading.Tasks.Task<BraviDor.Data.Licensing.LicenseInfo> TryGetLicenseAsync() {
            return base.Channel.TryGetLicenseAsync();
        }
        
        public void ApplyLicense(string licensePath) {
            base.Channel.ApplyLicense(licensePath);
        }
        
        public System.Threading.Tasks.Task ApplyLicenseAsync(string licensePath) {
            return base.Channel.ApplyLicenseAsync(licensePath);
        }
        
        public BraviDor.Data.Licensing.LicenseInfo GetCurrentLicense() {
            return base.Channel.GetCurrentLicense();
        }
        
        public System.Threading.Tasks.Task<BraviDor.Data.Licensing.LicenseInfo> GetCurrentLicenseAsync() {
            return base.Channel.GetCurrentLicenseAsync();
        }
    }
}
