using System;
using DrawingBoard2.Shapes;

namespace DrawingBoard2.Helpers
{
    /// <summary>
    /// Hands out StartNumber, StartNumber + Increment, ... up to EndNumber of the model it was made from.
    /// </summary>
    public class SequentialNumberGenerator
    {
        private readonly int _fim;
        private readonly int _incremento;
        private int _proximo;

        public SequentialNumberGenerator(SequentialNumber modelo)
        {
            _proximo = modelo.StartNumber;
            _fim = modelo.EndNumber;
            _incremento = modelo.Increment;
        }

        public bool HasNext
        {
            get { return _proximo <= _fim; }
        }

        public int Next()
        {
            if (!HasNext)
                throw new InvalidOperationException("A sequência numérica terminou.");
            int numero = _proximo;
            _proximo += _incremento;
            return numero;
        }
    }
}
