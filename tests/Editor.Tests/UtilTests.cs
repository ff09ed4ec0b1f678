/*
 * Checks Util helpers on their own, without opening the editor: millimetre to inch conversion,
 * product format to outline shape mapping, filling a ribbon combo from a list and reading it back,
 * and rendering a serialized shape list into a scaled thumbnail whose images come from a separate
 * list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DrawingBoard2;
using DrawingBoard2.Shapes;
using DrawingBoard2.Utils;
using Util;
using Xunit;

namespace Editor.Tests
{
    /// <summary>
    /// The rules of the Util helpers the editor calls.
    /// </summary>
    public class UtilTests
    {
        [Fact]
        public void MilimetrosViramCentesimosDePolegada()
        {
            // 210 mm is 826.77 hundredths of an inch and the int cast truncates to 826; 297 mm
            // gives 1169.29, so 1169.
            Assert.Equal(826, (int)210m.ToInch());
            Assert.Equal(1169, (int)297m.ToInch());
        }

        [Theory]
        [InlineData(FormatoProdutoEnum.PadraoA4, TipoForma.Retangulo)]
        [InlineData(FormatoProdutoEnum.PadraoL7160, TipoForma.RetanguloArredondado)]
        [InlineData(FormatoProdutoEnum.CdMiniEtiqueta, TipoForma.LivroDuplo)]
        [InlineData(FormatoProdutoEnum.CardWelvivan, TipoForma.LivroSimples)]
        public void FormatoDoProdutoDaOContorno(FormatoProdutoEnum formato, TipoForma contorno)
        {
            Assert.Equal(contorno, formato.ParaTipoForma());
        }

        [Fact]
        public void ColunasDoComboVoltamDaListaSalva()
        {
            RibbonComboBox combo = new RibbonComboBox();
            new List<string> { "Nome", "Cidade" }.PreencheRibbonCombo(combo);
            Assert.Equal(new[] { "Nome", "Cidade" }, combo.ParaListaString());
            ((List<string>)null).PreencheRibbonCombo(combo);
            // Filling from a null list empties the combo, dropping the two names set just before.
            Assert.Empty(combo.ParaListaString());
        }

        [Fact]
        public void MiniaturaDesenhaAsFormasEAsImagensDaLista()
        {
            MemoryStream png = new MemoryStream();
            // A 2 by 2 red bitmap is encoded as PNG into the stream; only its bytes go into the
            // image list.
            using (Bitmap vermelho = new Bitmap(2, 2))
            {
                using (Graphics g = Graphics.FromImage(vermelho))
                    g.Clear(Color.Red);
                vermelho.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            // A blue rectangle fills the left half of the 60 by 40 design; the image box covers
            // the right half and names an image supplied through the imagens list.
            List<ShapeElement> formas = new List<ShapeElement>
            {
                new RoundedRect { X = 0, Y = 0, Width = 60, Height = 40, ShowBorder = false, FillEnabled = true, FillColor = Color.Blue },
                new ImageBox { NomeImagem = "so_na_lista.png", X = 30, Y = 0, Width = 30, Height = 40 }
            };
            // ConverterParaBitmap takes the shapes as the XML YAXSerializer produces.
            string xml = new YAXSerializer(typeof(List<ShapeElement>)).Serialize(formas);
            List<ImagemSerializada> imagens = new List<ImagemSerializada> { new ImagemSerializada { Nome = "so_na_lista.png", Imagem = png.ToArray() } };

            // The 60 by 40 design is drawn into 30 by 20, half scale: pixel (5,10) is design point
            // (10,20) in the blue rectangle, and pixel (25,10) is (50,20) in the image box.
            Bitmap miniatura = (Bitmap)Funcoes.ConverterParaBitmap(xml, imagens, 60, 40, 30, 20);

            Assert.Equal(new Size(30, 20), miniatura.Size);
            Assert.Equal(Color.Blue.ToArgb(), miniatura.GetPixel(5, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), miniatura.GetPixel(25, 10).ToArgb());
        }
    }
}
