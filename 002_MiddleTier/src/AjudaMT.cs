/*
 * Forwards help category and subcategory list requests to the AjudaClient service proxy and
 * converts the returned collections to lists. The proxy exists only when the constructor gets
 * OnLine true. Offline, both list methods return null rather than an empty list, so callers must
 * test for null before using the result.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using MiddleTier.AjudaWCF;

namespace MiddleTier
{
    public class AjudaMT
    {
        private AjudaClient wcf;
        private bool onLine;

        public AjudaMT(bool OnLine = false)
        {
            onLine = OnLine;

            if (onLine)
            {
                wcf = new AjudaWCF.AjudaClient();
            }
        }

        public List<CategoriaAjuda> ListarCategorias(CategoriaAjuda entidade)
        {
            if (onLine)
            {
                return wcf.ListarCategorias(entidade).ToList();
            }
            else
            {
                return null;
            }
            
        }

        public List<SubcategoriaAjuda> ListarSubcategorias(SubcategoriaAjuda entidade)
        {
            if(onLine)
            {
                return wcf.ListarSubcategorias(entidade).ToList();
            }
            else
            {
                return null;
            }
            
        }
    }

}
