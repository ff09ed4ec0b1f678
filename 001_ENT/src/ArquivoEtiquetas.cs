/*
 * Groups what is needed to lay out a sheet of labels: a flat copy of the product's sheet geometry,
 * the grid counts, one XML fragment per placed label with its grid position, and serialized
 * images. Both constructors create empty Etiquetas and ListaImagem lists and a Produto model.
 * ColunasDataBind and XmlTodas stay null until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace ENT
{
    public class ArquivoEtiquetas
    {
        public ArquivoEtiquetasModelo Produto { get; set; }

        public int QuantidadeX { get; set; }

        public int QuantidadeY { get; set; }

        public List<String> ColunasDataBind { get; set; }

        public List<ArquivoEtiquetasXML> Etiquetas { get; set; }

        public String XmlTodas { get; set; }

        /// <summary>
        /// Fills Produto through the ArquivoEtiquetasModelo constructor, which reads every field of
        /// produto at this moment.
        /// </summary>
        public  ArquivoEtiquetas(Produto produto)
        {
            Etiquetas = new List<ArquivoEtiquetasXML>();
            ListaImagem = new List<Util.ImagemSerializada>();
            Produto = new ArquivoEtiquetasModelo(produto);
        }

        public ArquivoEtiquetas()
        {
            Etiquetas = new List<ArquivoEtiquetasXML>();
            ListaImagem = new List<Util.ImagemSerializada>();
            Produto = new ArquivoEtiquetasModelo();
        }

        public List<Util.ImagemSerializada> ListaImagem { get; set; }
    }

    /// <summary>
    /// XML of a single label, together with the X and Y position it occupies.
    /// </summary>
    public class ArquivoEtiquetasXML
    {
        public int PosicaoX { get; set; }

        public int PosicaoY { get; set; }

        public string Xml { get; set; }

        public Boolean CD { get; set; }

        public int CDIndex { get; set; }
    }
}
