using System.Collections.Generic;
using System.Linq;
using MiddleTier.EtiquetaWCF;

namespace MiddleTier
{
    /// <summary>
    /// Labels saved to the service; like AjudaMT there is no local table, so offline both methods
    /// return null.
    /// </summary>
    public class EtiquetaMT
    {
        private EtiquetaClient wcf;
        private bool onLine;

        public EtiquetaMT(bool OnLine = false)
        {
            onLine = OnLine;

            if (onLine)
            {
                wcf = new EtiquetaClient();
            }
        }

        public List<Etiqueta> ListarEtiquetas(Etiqueta entidade)
        {
            if (onLine)
            {
                return wcf.ListarEtiquetas(entidade).ToList();
            }
            else
            {
                return null;
            }
        }

        public Etiqueta SalvarEtiqueta(Etiqueta entidade)
        {
            if (onLine)
            {
                return wcf.SalvarEtiqueta(entidade);
            }
            else
            {
                return null;
            }
        }
    }
}
