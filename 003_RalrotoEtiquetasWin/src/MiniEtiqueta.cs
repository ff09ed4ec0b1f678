/*
 * A flat round button that holds an XML string, a selection flag, an index and X/Y coordinates,
 * and derives two numeric keys from those coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralroto.Etiquetas.Win
{
    public class MiniEtiqueta : RoundButton
    {
        private string _xml;
        private int _posicaoX;
        private int _posicaoY;
        private bool _selecionada;
        public int CDIndex;

        public bool Selecionada
        {
            get { return _selecionada; }
            set { _selecionada = value; }
        }

        public string Xml
        {
            get { return _xml; }
            set { _xml = value; }
        }

        public int PosicaoX
        {
            get { return _posicaoX; }
            set
            {
                // Rejects values below -1, so -1 itself is accepted.
                if (value < -1)
                {
                    throw new Exception("Posição X deve ser 0 ou maior.");
                }
                _posicaoX = value;
            }
        }

        public int PosicaoY
        {
            get { return _posicaoY; }
            set
            {
                if (value < -1)
                {
                    throw new Exception("Posição Y deve ser 0 ou maior.");
                }
                _posicaoY = value;
            }
        }

        public int PosicaoCalculadaBaseX
        {
            // Y is scaled by (Y+1)*100, so Y outweighs X while X stays small; for example, X=2 and
            // Y=1 give 2+1+1*(2*100)=203.
            get { return _posicaoX+1+_posicaoY*((_posicaoY+1)*100); }
        }

        public int PosicaoCalculadaBaseY
        {
            // Same formula with the axes swapped; for example, X=2 and Y=1 give 1+1+2*(3*100)=602.
            get { return _posicaoY+1 + _posicaoX * ((_posicaoX+1)*100); }
        }

        public MiniEtiqueta()
        {
            // Flat style is required for the FlatAppearance hover and press colours to take
            // effect.
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            this.FlatAppearance.MouseDownBackColor = Color.DarkOrange;

            _selecionada = false;
        }
    }
}
