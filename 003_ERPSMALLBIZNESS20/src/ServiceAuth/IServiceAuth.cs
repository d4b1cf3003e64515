using System;
using System.Threading.Tasks;
using System.ServiceModel;

using ViewModelsWin32.ServiceAuth;

namespace ERP_SMALL_BIZNESS_2._0.ServiceAuth
{
    [ServiceContract(ConfigurationName = "ServiceAuth.IServiceAuth")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IServiceAuth
    {
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/DoWork", ReplyAction = "http://tempuri.org/IServiceAuth/DoWorkResponse")]
        void DoWork();
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/DoWork", ReplyAction = "http://tempuri.org/IServiceAuth/DoWorkResponse")]
        Task DoWorkAsync();
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/AuthenticateLicense", ReplyAction = "http://tempuri.org/IServiceAuth/AuthenticateLicenseResponse")]
        Answer AuthenticateLicense(string license, string signature,string keyconnect);
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/AuthenticateLicense", ReplyAction = "http://tempuri.org/IServiceAuth/AuthenticateLicenseResponse")]
        Task<Answer> AuthenticateLicenseAsync(string license, string signature, string keyconnect);
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/ListMajFiles", ReplyAction = "http://tempuri.org/IServiceAuth/ListMajFilesResponse")]
        Majfile[] ListMajFiles(int idver, string app);
        [OperationContract(Action = "http://tempuri.org/IServiceAuth/ListMajFiles", ReplyAction = "http://tempuri.org/IServiceAuth/ListMajFilesResponse")]
        Task<Majfile[]> ListMajFilesAsync(int idver, string app);
    }
}
