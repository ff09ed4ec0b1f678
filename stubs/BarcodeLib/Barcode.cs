// Stand-in for the barcode library BarcodeLib, which no registry serves here. It keeps the TYPE names
// the editor stores and draws each type that ZXing.Net can write; the others fail with a message.
using System;
using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.Common;
using ZXing.OneD;
using ZXing.Rendering;

namespace BarcodeLib
{
    /// <summary>
    /// Holds only part of the library's TYPE members, so a member's number may differ from the
    /// library's; only the names carry over.
    /// </summary>
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, JAN13, EAN8, ITF14,
        Codabar, PostNet, BOOKLAND, CODE11, CODE39, CODE39Extended, CODE39_Mod43, CODE93, LOGMARS, MSI_Mod10,
        Interleaved2of5, Standard2of5, CODE128, CODE128A, CODE128B, CODE128C, TELEPEN, FIM, PHARMACODE
    }

    /// <summary>
    /// Only Encode is here, and it keeps nothing between calls, while the library's Barcode also
    /// has properties such as IncludeLabel and keeps the last encoded value and image.
    /// </summary>
    public class Barcode
    {
        private const string Code39Basico = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        /// <summary>Draws data as the given type, bars in foreColor on backColor, without caption.</summary>
        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            EncodingOptions opcoes = new EncodingOptions();
            BarcodeFormat formato;
            string texto = data ?? "";
            try
            {
                switch (type)
                {
                    case TYPE.UPCA: formato = BarcodeFormat.UPC_A; break;
                    case TYPE.UPCE: formato = BarcodeFormat.UPC_E; break;
                    case TYPE.EAN13: formato = BarcodeFormat.EAN_13; break;
                    case TYPE.EAN8: formato = BarcodeFormat.EAN_8; break;
                    case TYPE.JAN13:
                        if (!texto.StartsWith("45") && !texto.StartsWith("49"))
                            throw new Exception("o JAN-13 começa por 45 ou 49.");
                        formato = BarcodeFormat.EAN_13;
                        break;
                    case TYPE.BOOKLAND:
                        // An ISBN (9 digits, or 10 with its own check digit) becomes 978 + 9 digits + EAN check.
                        string isbn = texto.Replace("-", "").Replace(" ", "");
                        if (isbn.Length == 9 || isbn.Length == 10)
                            texto = "978" + isbn.Substring(0, 9);
                        formato = BarcodeFormat.EAN_13;
                        break;
                    case TYPE.ITF14:
                        if (texto.Length == 13 && texto.All(char.IsDigit))
                            texto += DigitoGs1(texto);
                        if (texto.Length != 14 || !texto.All(char.IsDigit) || DigitoGs1(texto.Substring(0, 13)) != texto[13])
                            throw new Exception("o ITF-14 pede 13 dígitos (ou 14 com o dígito verificador certo).");
                        formato = BarcodeFormat.ITF;
                        break;
                    case TYPE.Interleaved2of5: formato = BarcodeFormat.ITF; break;
                    case TYPE.Codabar: formato = BarcodeFormat.CODABAR; break;
                    case TYPE.CODE39:
                    case TYPE.LOGMARS:
                    case TYPE.CODE39_Mod43:
                        if (texto.Any(c => Code39Basico.IndexOf(c) < 0))
                            throw new Exception("o Code 39 só aceita 0-9, A-Z, espaço e - . $ / + %.");
                        if (type == TYPE.CODE39_Mod43)
                            texto += Code39Basico[texto.Sum(c => Code39Basico.IndexOf(c)) % 43];
                        formato = BarcodeFormat.CODE_39;
                        break;
                    case TYPE.CODE39Extended: formato = BarcodeFormat.CODE_39; break; // full ASCII
                    case TYPE.CODE93: formato = BarcodeFormat.CODE_93; break;
                    case TYPE.MSI_Mod10:
                        if (!texto.All(char.IsDigit))
                            throw new Exception("o MSI só aceita dígitos.");
                        texto += DigitoLuhn(texto);
                        formato = BarcodeFormat.MSI;
                        break;
                    case TYPE.CODE128: formato = BarcodeFormat.CODE_128; break; // code sets chosen by ZXing
                    case TYPE.CODE128A:
                    case TYPE.CODE128B:
                    case TYPE.CODE128C:
                        opcoes = new Code128EncodingOptions
                        {
                            ForceCodeset = type == TYPE.CODE128A ? Code128EncodingOptions.Codesets.A
                                : type == TYPE.CODE128B ? Code128EncodingOptions.Codesets.B : Code128EncodingOptions.Codesets.C
                        };
                        formato = BarcodeFormat.CODE_128;
                        break;
                    default:
                        throw new Exception("este tipo não pode ser gerado (nenhum pacote disponível o codifica).");
                }
                opcoes.Width = width;
                opcoes.Height = height;
                opcoes.Margin = 0;
                opcoes.PureBarcode = true;
                BarcodeWriter escritor = new BarcodeWriter
                {
                    Format = formato,
                    Options = opcoes,
                    Renderer = new BitmapRenderer { Foreground = foreColor, Background = backColor }
                };
                return escritor.Write(texto);
            }
            catch (Exception ex)
            {
                throw new Exception("Código de barras " + type + ": " + ex.Message, ex);
            }
        }

        // GS1 modulo 10: weights 3,1,3... from the rightmost digit.
        private static char DigitoGs1(string digitos)
        {
            int soma = 0;
            for (int i = 0; i < digitos.Length; i++)
                soma += (digitos[digitos.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (char)('0' + (10 - soma % 10) % 10);
        }

        // Luhn modulo 10: every second digit doubled, starting from the rightmost.
        private static char DigitoLuhn(string digitos)
        {
            int soma = 0;
            for (int i = 0; i < digitos.Length; i++)
            {
                int d = digitos[digitos.Length - 1 - i] - '0';
                if (i % 2 == 0)
                    d = d * 2 > 9 ? d * 2 - 9 : d * 2;
                soma += d;
            }
            return (char)('0' + (10 - soma % 10) % 10);
        }
    }
}
