using System;
using System.Threading.Tasks;
using System.ServiceModel;

namespace ERP_SMALL_BIZNESS_2._0.ServiceReference
{
    [ServiceContract(ConfigurationName = "ServiceReference.IServiceWeb")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IServiceWeb
    {
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/PutStats", ReplyAction = "http://tempuri.org/IServiceWeb/PutStatsResponse")]
        void PutStats(string key,string UserHostAddress, string UserHostName,
            string Browser, string UserAgent, string AbsolutePath, string Authority);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/PutStats", ReplyAction = "http://tempuri.org/IServiceWeb/PutStatsResponse")]
        Task PutStatsAsync(string key, string UserHostAddress, string UserHostName,
            string Browser, string UserAgent, string AbsolutePath, string Authority);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/GetCount", ReplyAction = "http://tempuri.org/IServiceWeb/GetCountResponse")]
        int GetCount(string key);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/GetCount", ReplyAction = "http://tempuri.org/IServiceWeb/GetCountResponse")]
        Task<int> GetCountAsync(string key);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/ActivateKey", ReplyAction = "http://tempuri.org/IServiceWeb/ActivateKeyResponse")]
        string ActivateKey(string key, string license, string info,string product);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/ActivateKey", ReplyAction = "http://tempuri.org/IServiceWeb/ActivateKeyResponse")]
        Task<string> ActivateKeyAsync(string key, string license, string info, string product);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/DrugInfo", ReplyAction = "http://tempuri.org/IServiceWeb/DrugInfoResponse")]
        string DrugInfo(string key, string drugname);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/DrugInfo", ReplyAction = "http://tempuri.org/IServiceWeb/DrugInfoResponse")]
        Task<string> DrugInfoAsync(string key, string drugname);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/QuestServer", ReplyAction = "http://tempuri.org/IServiceWeb/QuestServerResponse")]
        void QuestServer(Statserver stat);
        [OperationContract(Action = "http://tempuri.org/IServiceWeb/QuestServer", ReplyAction = "http://tempuri.org/IServiceWeb/QuestServerResponse")]
        Task QuestServerAsync(Statserver stat);
    }
}
