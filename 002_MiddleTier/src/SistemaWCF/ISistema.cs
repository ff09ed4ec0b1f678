namespace MiddleTier.SistemaWCF {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SistemaWCF.ISistema")]
    public interface ISistema {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISistema/TemAtualizacao", ReplyAction="http://tempuri.org/ISistema/TemAtualizacaoResponse")]
        bool TemAtualizacao(string versaoAtual);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISistema/TemAtualizacao", ReplyAction="http://tempuri.org/ISistema/TemAtualizacaoResponse")]
        System.Threading.Tasks.Task<bool> TemAtualizacaoAsync(string versaoAtual);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISistema/TamanhoAtualizacao", ReplyAction="http://tempuri.org/ISistema/TamanhoAtualizacaoResponse")]
        int TamanhoAtualizacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISistema/TamanhoAtualizacao", ReplyAction="http://tempuri.org/ISistema/TamanhoAtualizacaoResponse")]
        System.Threading.Tasks.Task<int> TamanhoAtualizacaoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISistema/ObtemAtualizacao", ReplyAction="http://tempuri.org/ISistema/ObtemAtualizacaoResponse")]
        byte[] ObtemAtualizacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISistema/ObtemAtualizacao", ReplyAction="http://tempuri.org/ISistema/ObtemAtualizacaoResponse")]
        System.Threading.Tasks.Task<byte[]> ObtemAtualizacaoAsync();
    }
}
