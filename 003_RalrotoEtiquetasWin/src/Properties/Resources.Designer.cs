// Strongly typed access to the images of Resources.resx (placeholders for the missing art: blank, in a light grey frame).
namespace Ralroto.Etiquetas.Win.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Ralroto.Etiquetas.Win.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Apagar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Apagar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Bold
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Bold", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Colar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Colar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Copiar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Copiar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Cursor
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Cursor", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataFromDatabase
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataFromDatabase", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Desfazer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Desfazer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FillStyle
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FillStyle", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Imagem1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Imagem1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Imprimir1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Imprimir1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Italic
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Italic", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Line
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Line", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LineStyle2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LineStyle2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LineWeightGallery
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LineWeightGallery", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Logo_editor
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Logo_editor", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Novo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Novo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Num_Seq
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Num_Seq", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ObjectSendBackward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ObjectSendBackward", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OpenSelectedItems16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OpenSelectedItems16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PrintMenu16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PrintMenu16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap QRCodeNew
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("QRCodeNew", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Recortar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Recortar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Retangulo_novo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Retangulo_novo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Salvar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Salvar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SaveItem16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SaveItem16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SketchpadToolBringForward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SketchpadToolBringForward", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextAlignCenter
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextAlignCenter", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextAlignLeft
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextAlignLeft", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextAlignRight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextAlignRight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextoDireta
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextoDireta", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Texto_novo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Texto_novo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Underline
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Underline", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Undoo16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Undoo16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Visualizar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Visualizar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Zoom100perc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Zoom100perc", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ZoomIn1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomIn1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ZoomOut1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomOut1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ZoomSelectedTasks1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomSelectedTasks1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _4star_novo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_4star_novo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _5star_novo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_5star_novo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap abrir
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("abrir", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_all
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_all", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_rotate_clockwise_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_rotate_clockwise_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap barcode
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("barcode", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_over
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_over", resourceCulture); }
        }

        internal static System.Drawing.Bitmap circulo_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("circulo_new", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file_alt
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file_alt", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printquick32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printquick32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap salvar_como
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("salvar_como", resourceCulture); }
        }

        internal static System.Drawing.Bitmap shape_rotate_anticlockwise_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shape_rotate_anticlockwise_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap shape_rotate_clockwise_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shape_rotate_clockwise_icon", resourceCulture); }
        }
    }
}
