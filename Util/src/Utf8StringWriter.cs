using System.IO;
using System.Text;

namespace Util
{
    /// <summary>
    /// A StringWriter that reports UTF-8, so XML serialized into it declares encoding="utf-8".
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
