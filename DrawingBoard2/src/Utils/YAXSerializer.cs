/*
 * Turns a list of shapes into one XML line and back. Serialize wraps the items in a root element
 * and writes each through Escrever, which takes its properties from Propriedades and turns each
 * value into text with ParaTexto. Deserialize reverses this: it finds a concrete type from each
 * child element's name, then Ler creates that type and fills its properties through DeTexto. Clone
 * and the bitmap export both rely on this round trip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace DrawingBoard2.Utils
{
    /// <summary>
    /// Plain XML serializer for a List&lt;T&gt; of shapes. The list becomes &lt;ListOfT&gt; with one element per item named
    /// after the item's concrete type; each public read/write property (without XmlIgnore) becomes a child element,
    /// in name order, so equal drawings give equal text. Colors are #AARRGGBB, fonts "family;points;style".
    /// </summary>
    public class YAXSerializer
    {
        private static readonly CultureInfo Cultura = CultureInfo.InvariantCulture;
        private readonly Type _tipo;
        private readonly Type _tipoItem;

        public YAXSerializer(Type tipo)
        {
            _tipo = tipo;
            // The item type is the first generic argument, so tipo must be a constructed generic
            // list such as List<ShapeElement>.
            _tipoItem = tipo.GetGenericArguments()[0];
        }

        public string Serialize(object obj)
        {
            XElement raiz = new XElement("ListOf" + _tipoItem.Name);
            foreach (object o in (IEnumerable)obj)
                raiz.Add(Escrever(o));
            return raiz.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Null or blank text gives an empty list.
        /// </summary>
        public object Deserialize(string xml)
        {
            IList lista = (IList)Activator.CreateInstance(_tipo);
            if (string.IsNullOrWhiteSpace(xml))
                return lista;
            // The item type is looked up by simple name among the non-abstract types of the item
            // type's assembly that derive from it; First throws when no type has that name.
            foreach (XElement el in XElement.Parse(xml).Elements())
                lista.Add(Ler(el, _tipoItem.Assembly.GetTypes().First(t => t.Name == el.Name.LocalName && _tipoItem.IsAssignableFrom(t) && !t.IsAbstract)));
            return lista;
        }

        private static IEnumerable<PropertyInfo> Propriedades(Type tipo)
        {
            // Only settable properties are kept, so values that Ler could not restore are never
            // written, and the ordinal sort keeps the output order stable.
            return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetSetMethod() != null && !p.IsDefined(typeof(XmlIgnoreAttribute), true))
                .OrderBy(p => p.Name, StringComparer.Ordinal);
        }

        private static XElement Escrever(object obj)
        {
            XElement el = new XElement(obj.GetType().Name);
            foreach (PropertyInfo p in Propriedades(obj.GetType()))
            {
                object valor = p.GetValue(obj, null);
                // A null value writes no element, so on reading that property keeps the value its
                // constructor set.
                if (valor != null)
                    el.Add(new XElement(p.Name, ParaTexto(valor)));
            }
            return el;
        }

        private static object Ler(XElement el, Type tipo)
        {
            object obj = Activator.CreateInstance(tipo);
            foreach (PropertyInfo p in Propriedades(tipo))
            {
                XElement filho = el.Element(p.Name);
                if (filho != null)
                    p.SetValue(obj, DeTexto(filho.Value, p.PropertyType), null);
            }
            return obj;
        }

        private static string ParaTexto(object valor)
        {
            if (valor is Color)
                return "#" + ((Color)valor).ToArgb().ToString("X8");
            if (valor is Font)
            {
                Font f = (Font)valor;
                // The "R" format writes the float so that it parses back to the same value.
                return f.FontFamily.Name + ";" + f.SizeInPoints.ToString("R", Cultura) + ";" + f.Style;
            }
            if (valor is float)
                return ((float)valor).ToString("R", Cultura);
            return Convert.ToString(valor, Cultura);
        }

        private static object DeTexto(string texto, Type tipo)
        {
            if (tipo == typeof(Color))
                return Color.FromArgb(int.Parse(texto.TrimStart('#'), NumberStyles.HexNumber, Cultura));
            if (tipo == typeof(Font))
            {
                string[] partes = texto.Split(';');
                return new Font(partes[0], float.Parse(partes[1], Cultura), (FontStyle)Enum.Parse(typeof(FontStyle), partes[2]));
            }
            // Enum.Parse also accepts flag lists written as "Bold, Italic".
            if (tipo.IsEnum)
                return Enum.Parse(tipo, texto);
            return Convert.ChangeType(texto, tipo, Cultura);
        }
    }
}
