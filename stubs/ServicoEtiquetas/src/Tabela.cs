// Stand-in for the label service's database: one in-memory table of records of type T.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ServicoEtiquetas
{
    public class Tabela<T> where T : class, new()
    {
        private readonly List<T> registros = new List<T>();

        public void Carregar(XElement elemento)
        {
            T registro = new T();
            foreach (XAttribute a in elemento.Attributes())
                Definir(registro, a.Name.LocalName, a.Value);
            foreach (XElement e in elemento.Elements())
                Definir(registro, e.Name.LocalName, e.Value);
            registros.Add(registro);
        }

        /// <summary>
        /// ID 0 inserts with the next ID and DataCadastro now; a known ID replaces the record,
        /// keeping its DataCadastro and setting DataUltimaAlteracao now.
        /// </summary>
        public T Salvar(T entidade)
        {
            lock (registros)
            {
                int id = Inteiro(entidade, "ID");
                if (id == 0)
                {
                    Definir(entidade, "ID", registros.Count == 0 ? 1 : registros.Max(r => Inteiro(r, "ID")) + 1);
                    Definir(entidade, "DataCadastro", DateTime.Now);
                    Definir(entidade, "DataUltimaAlteracao", null);
                    registros.Add(entidade);
                    return entidade;
                }
                int pos = registros.FindIndex(r => Inteiro(r, "ID") == id);
                if (pos < 0)
                    throw new FaultException(typeof(T).Name + " " + id + " não encontrado(a)");
                Definir(entidade, "DataCadastro", Valor(registros[pos], "DataCadastro"));
                Definir(entidade, "DataUltimaAlteracao", DateTime.Now);
                registros[pos] = entidade;
                return entidade;
            }
        }

        /// <summary>Active record with the ID, or null.</summary>
        public T Obter(int ID)
        {
            lock (registros)
                return registros.FirstOrDefault(r => Ativo(r) && Inteiro(r, "ID") == ID);
        }

        /// <summary>
        /// Active records matching every field the filter sets, as BaseMT.MontaSelect does: Ativo,
        /// null, empty, default dates and zero IDs are ignored; strings compare as SQL LIKE.
        /// </summary>
        public T[] Listar(T filtro)
        {
            List<Func<T, bool>> condicoes = new List<Func<T, bool>>();
            if (filtro != null)
            {
                foreach (PropertyInfo p in Membros())
                {
                    object v = p.GetValue(filtro, null);
                    string texto = Convert.ToString(v);
                    if (p.Name == "Ativo" || string.IsNullOrEmpty(texto) || texto == new DateTime().ToString())
                        continue;
                    if (p.Name.Contains("ID") && texto == "0")
                        continue;
                    if (v is string)
                    {
                        Regex like = new Regex("^" + Regex.Escape(texto).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        condicoes.Add(r => like.IsMatch(Convert.ToString(p.GetValue(r, null))));
                    }
                    else
                        condicoes.Add(r => v.Equals(p.GetValue(r, null)));
                }
            }
            lock (registros)
                return registros.Where(r => Ativo(r) && condicoes.All(c => c(r))).ToArray();
        }

        /// <summary>Deactivates the record, so the sync reports it as a deleted change.</summary>
        public void Excluir(int ID)
        {
            lock (registros)
            {
                foreach (T r in registros.Where(r => Inteiro(r, "ID") == ID))
                {
                    Definir(r, "Ativo", false);
                    Definir(r, "DataUltimaAlteracao", DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Inclusao: created after the date; otherwise changed after it; both with Ativo equal to
        /// the flag.
        /// </summary>
        public T[] ListarAtualizacoes(bool ativo, DateTime desde, bool inclusao)
        {
            lock (registros)
            {
                return registros.Where(r => Ativo(r) == ativo &&
                    (inclusao ? (DateTime)Valor(r, "DataCadastro") > desde
                              : ((DateTime?)Valor(r, "DataUltimaAlteracao") ?? DateTime.MinValue) > desde)).ToArray();
            }
        }

        private static IEnumerable<PropertyInfo> Membros()
        {
            return typeof(T).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true));
        }

        private static bool Ativo(T r)
        {
            return (bool)Valor(r, "Ativo");
        }

        private static int Inteiro(T r, string nome)
        {
            return (int)Valor(r, nome);
        }

        private static object Valor(T r, string nome)
        {
            return typeof(T).GetProperty(nome).GetValue(r, null);
        }

        private static void Definir(T r, string nome, object valor)
        {
            PropertyInfo p = typeof(T).GetProperty(nome);
            Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            string texto = valor as string;
            if (texto != null && tipo != typeof(string))
            {
                if (tipo.IsEnum)
                    valor = Enum.Parse(tipo, texto);
                else if (tipo == typeof(byte[]))
                    valor = Convert.FromBase64String(texto);
                else
                    valor = Convert.ChangeType(texto, tipo, System.Globalization.CultureInfo.InvariantCulture);
            }
            p.SetValue(r, valor, null);
        }
    }
}
