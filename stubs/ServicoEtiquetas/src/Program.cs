// Stand-in for the label web service: hosts the operations MiddleTier's clients call.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace ServicoEtiquetas
{
    public static class Program
    {
        public static void Main()
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            Dados.Carregar(Path.Combine(pasta, ConfigurationManager.AppSettings["ArquivoDados"]));

            Uri baseUri = new Uri(ConfigurationManager.AppSettings["EnderecoBase"]);
            Abrir(typeof(ServicoEtiqueta), typeof(MiddleTier.EtiquetaWCF.IEtiqueta), new Uri(baseUri, "Etiqueta"));
            Abrir(typeof(ServicoProduto), typeof(MiddleTier.ProdutoWCF.IProduto), new Uri(baseUri, "Produto"));
            Abrir(typeof(ServicoTemplate), typeof(MiddleTier.TemplateWCF.ITemplate), new Uri(baseUri, "Template"));
            Abrir(typeof(ServicoApresentacao), typeof(MiddleTier.ApresentacaoWCF.IApresentacao), new Uri(baseUri, "Apresentacao"));
            Abrir(typeof(ServicoAjuda), typeof(MiddleTier.AjudaWCF.IAjuda), new Uri(baseUri, "Ajuda"));

            Console.WriteLine("ServicoEtiquetas listening on " + baseUri);
            Thread.Sleep(Timeout.Infinite);
        }

        private static void Abrir(Type servico, Type contrato, Uri endereco)
        {
            // Labels carry their drawings as XML text, so the default 64 KB limits are lifted.
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;

            ServiceHost host = new ServiceHost(servico, endereco);
            host.AddServiceEndpoint(contrato, binding, "");
            host.Open();
        }
    }
}
