using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Configuration;
using DrawingBoard2.Shapes;
using DrawingBoard2.Utils;

namespace Util
{
    public static class Funcoes
    {
        /// <summary>
        /// Draws a label's shapes (the board's XML, in label millimetres) into a bitmap of
        /// largura x altura pixels. Images are taken from imagens by name; a name not in the list
        /// is read from the temp image folder by the shape itself.
        /// </summary>
        public static Image ConverterParaBitmap(string xml, List<ImagemSerializada> imagens, int etiquetaLargura, int etiquetaAltura, int largura, int altura)
        {
            List<ShapeElement> formas = new YAXSerializer(typeof(List<ShapeElement>)).Deserialize(xml) as List<ShapeElement>;
            Bitmap bmp = new Bitmap(largura, altura);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.ScaleTransform(largura / (float)etiquetaLargura, altura / (float)etiquetaAltura);
                foreach (ShapeElement forma in formas)
                {
                    ImageBox imagem = forma as ImageBox;
                    ImagemSerializada dados = imagem == null || imagens == null ? null : imagens.FirstOrDefault(i => i.Nome == imagem.NomeImagem);
                    if (dados != null)
                    {
                        imagem.Imagem = Image.FromStream(new MemoryStream(dados.Imagem));
                    }
                    forma.Draw(g);
                }
            }
            return bmp;
        }

        /// <summary>
        /// True when the service address configured in the program's config (the first endpoint
        /// of system.serviceModel/client) answers an HTTP request, whatever the status it answers
        /// with.
        /// </summary>
        public static bool ComputadorEstaConectado()
        {
            ClientSection cliente = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
            if (cliente == null || cliente.Endpoints.Count == 0)
            {
                return false;
            }
            try
            {
                HttpWebRequest requisicao = (HttpWebRequest)WebRequest.Create(cliente.Endpoints[0].Address);
                // A running service can stall for seconds under mono; an absent one refuses at once.
                requisicao.Timeout = 15000;
                using (requisicao.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    ex.Response.Close();
                    return true;
                }
                return false;
            }
        }
    }
}
