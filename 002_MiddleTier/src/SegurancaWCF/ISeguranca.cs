namespace MiddleTier.SegurancaWCF {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SegurancaWCF.ISeguranca")]
    public interface ISeguranca {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISeguranca/Data", ReplyAction="http://tempuri.org/ISeguranca/DataResponse")]
        System.DateTime Data();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISeguranca/Data", ReplyAction="http://tempuri.org/ISeguranca/DataResponse")]
        System.Threading.Tasks.Task<System.DateTime> DataAsync();
    }
}
