/*
 * These tests build a DrawingBoard holding one of every shape type, round-trip it through
 * SerializeXML and DeSerializeXML, and compare the XML text. They also exercise Undo,
 * OnObjectChange and SelectionChanged counts, send-to-back with a background image, and switching
 * CD parts. Several tests reach shapes by their index in QuadroComTodasAsFormas, so that list's
 * order is shared by all of them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using BarcodeLib;
using DrawingBoard2.Controls;
using DrawingBoard2.Shapes;
using DrawingBoard2.Utils;
using Xunit;

namespace DrawingBoard2.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so these boards are built one
    /// test at a time.
    /// </summary>
    [Collection("Quadro")]
    public class QuadroTests
    {
        private static DrawingBoard QuadroComTodasAsFormas()
        {
            DrawingBoard quadro = new DrawingBoard();
            // Twelve shapes, indices 0..11. The tests use 1 (the line with negative height), 2
            // (the rounded rect), 6 (the text box), 10 (the barcode) and 11 (the QR code).
            quadro.ShapeManager.Shapes.AddRange(new ShapeElement[]
            {
                new ImageBox { NomeImagem = "a.png", Transparency = 0.25f, IsBackground = true, EtiquetaComprimento = 60, EtiquetaAltura = 40, ManterProporcoes = true },
                new Line { X = 1, Y = 2, Width = 30, Height = -5, PenWidth = 3, DashStyle = DashStyle.Dot },
                new RoundedRect { X = 5, Y = 5, Width = 20, Height = 10, ArcsWidth = 4, FillEnabled = true, UseGradientColor = true, GradientColor = Color.Red },
                new Ellipse { X = 2.5f, Y = 3, Width = 7, Height = 9, ShowBorder = false },
                new Star { X = 1, Y = 1, Width = 10, Height = 10, Rotation = 90 },
                new FourPointStar { X = 3, Y = 3, Width = 5, Height = 5, PenColor = Color.Green },
                new SimpleTextBox { Text = "Olá <mundo> & cia", Font = new Font("Arial", 14, FontStyle.Bold | FontStyle.Italic), FontColor = Color.Blue, TextAlignment = StringAlignment.Far, DataBindField = "Nome" },
                new RichTextBoxShape { Rtf = @"{\rtf1 {\b negrito}\par}", ShowBorder = true },
                new DataBindTextBoxShape { DataBindField = "Cidade", Text = "<<Cidade>>" },
                new SequentialNumber { StartNumber = 10, EndNumber = 20, Increment = 2, Prefix = "A", Suffix = "B", PadLeft = true, PadLeftLenght = 3 },
                new BarCodeShape { Texto = "12345", Tipo = TYPE.CODE39, Legenda = false, DataBindField = "Cod" },
                new QRCode { Texto = "qr", DataBindField = "Url" }
            });
            // The board returned has already been rebuilt from its own XML, so the tests work on
            // shapes as deserialization produces them.
            quadro.DeSerializeXML(quadro.SerializeXML());
            return quadro;
        }

        [Fact]
        public void TodasAsFormas_SobrevivemAoXml()
        {
            DrawingBoard quadro = QuadroComTodasAsFormas();
            string xml = quadro.SerializeXML();

            DrawingBoard copia = new DrawingBoard();
            copia.DeSerializeXML(xml);

            // A second round trip must keep the shape types in order and give identical XML. The
            // text checks that <, > and & come back as typed, and the -5 checks that a negative
            // height survives.
            Assert.Equal(quadro.ShapeManager.Shapes.Select(f => f.GetType()), copia.ShapeManager.Shapes.Select(f => f.GetType()));
            Assert.Equal(xml, copia.SerializeXML());
            SimpleTextBox texto = (SimpleTextBox)copia.ShapeManager.Shapes[6];
            Assert.Equal("Olá <mundo> & cia", texto.Text);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, texto.Font.Style);
            Assert.Equal(14f, texto.Font.Size);
            Assert.Equal(Color.Blue.ToArgb(), texto.FontColor.ToArgb());
            Assert.Equal(-5f, copia.ShapeManager.Shapes[1].Height);
            Assert.Equal(TYPE.CODE39, ((BarCodeShape)copia.ShapeManager.Shapes[10]).Tipo);
        }

        [Fact]
        public void QuadroVazio_DaTextoVazio_EListaVaziaLidaDaVazia()
        {
            DrawingBoard quadro = QuadroComTodasAsFormas();
            quadro.Clear();

            // An empty board serializes to an empty string rather than an empty list element.
            // Reading and writing an empty list through YAXSerializer is checked separately.
            Assert.Equal("", quadro.SerializeXML());
            Assert.Empty((List<ShapeElement>)new YAXSerializer(typeof(List<ShapeElement>)).Deserialize("<ListOfShapeElement />"));
            Assert.Equal("<ListOfShapeElement />", new YAXSerializer(typeof(List<ShapeElement>)).Serialize(new List<ShapeElement>()));
        }

        [Fact]
        public void Undo_VoltaUmaMudancaDeCadaVez()
        {
            DrawingBoard quadro = QuadroComTodasAsFormas();
            string inicial = quadro.SerializeXML();
            int avisos = 0;
            quadro.OnObjectChange += (s, e) => avisos++;

            quadro.ShapeManager.SelectedElement = quadro.ShapeManager.Shapes[2];
            quadro.RotateRight();
            string girado = quadro.SerializeXML();
            quadro.RemoveSelected();
            // Removing the selected shape leaves 11 of 12.
            Assert.Equal(11, quadro.ShapeManager.Shapes.Count);

            quadro.Undo();
            Assert.Equal(girado, quadro.SerializeXML());
            quadro.Undo();
            Assert.Equal(inicial, quadro.SerializeXML());
            // A third Undo, beyond the two recorded changes, is expected to leave the board
            // unchanged. Over the two changes and three undos, four notifications are expected in
            // all.
            quadro.Undo();
            Assert.Equal(inicial, quadro.SerializeXML());
            Assert.Equal(4, avisos);
        }

        [Fact]
        public void ReDraw_RegistraMudancaDePropriedade_SoQuandoHouveMudanca()
        {
            DrawingBoard quadro = QuadroComTodasAsFormas();
            int avisos = 0;
            quadro.OnObjectChange += (s, e) => avisos++;
            SimpleTextBox texto = (SimpleTextBox)quadro.ShapeManager.Shapes[6];
            quadro.ShapeManager.SelectedElement = texto;

            // A ReDraw with nothing changed must raise no notification. After the Text edit, the
            // next ReDraw must record the change so that Undo can restore the old text, with two
            // notifications in all.
            quadro.ReDraw(false, null, true);
            Assert.Equal(0, avisos);

            texto.Text = "novo";
            quadro.ReDraw(false, null, true);
            quadro.Undo();
            Assert.Equal("Olá <mundo> & cia", ((SimpleTextBox)quadro.ShapeManager.Shapes[6]).Text);
            Assert.Equal(2, avisos);
        }

        [Fact]
        public void SendToBack_ComFundo_MantemAImagemDeFundoAtras()
        {
            DrawingBoard quadro = QuadroComTodasAsFormas();
            ShapeElement qr = quadro.ShapeManager.Shapes[11];
            quadro.ShapeManager.SelectedElement = qr;

            // With true, the image at index 0 stays first and the QR code moves to index 1.
            // Without it, the QR code goes in front of the image, to index 0.
            quadro.SendToBack(true);
            Assert.IsType<ImageBox>(quadro.ShapeManager.Shapes[0]);
            Assert.Same(qr, quadro.ShapeManager.Shapes[1]);

            quadro.SendToBack();
            Assert.Same(qr, quadro.ShapeManager.Shapes[0]);
        }

        [Fact]
        public void SelecaoEPartesDoCD_AvisamEMudamOContorno()
        {
            DrawingBoard quadro = new DrawingBoard();
            int avisos = 0;
            quadro.SelectionChanged += (s, e) => avisos++;
            // Positional form of a 92 x 40 sheet with 6 columns and 1 row.
            quadro.Etiqueta = new Etiqueta(0, 0, 92, 40, Color.White, Color.Black, true, 2, 15, 0, 0, 0, 0, 6, 1);

            // Part 0 is expected to give 40 x 40 and part 4 to give 12 x 40. Part 2 with true
            // gives back 92 x 40, and so does the print object that GetPrintObj returns.
            quadro.TrocaEtiquetaCD(0, false);
            Assert.Equal(new Size(40, 40), quadro.Etiqueta.Dimensoes);
            quadro.TrocaEtiquetaCD(4, false);
            Assert.Equal(new Size(12, 40), quadro.Etiqueta.Dimensoes);
            quadro.TrocaEtiquetaCD(2, true);
            Assert.Equal(new Size(92, 40), quadro.Etiqueta.Dimensoes);
            Assert.Equal(new Size(92, 40), quadro.GetPrintObj().Etiqueta.Dimensoes);

            quadro.ShapeManager.Shapes.Add(new Ellipse());
            quadro.ShapeManager.SelectedElement = quadro.ShapeManager.Shapes[0];
            quadro.DeselectAll();
            // Exactly two SelectionChanged events are expected across everything after the handler
            // was attached.
            Assert.Equal(2, avisos);
        }
    }
}
