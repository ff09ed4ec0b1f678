/*
 * These tests check that SequentialNumberGenerator yields StartNumber up to an inclusive EndNumber
 * in steps of Increment, then throws InvalidOperationException. They also check that FormatNumber
 * joins Prefix, the number zero-padded to PadLeftLenght when PadLeft is set, and Suffix.
 */
using System;
using System.Collections.Generic;
using DrawingBoard2.Helpers;
using DrawingBoard2.Shapes;
using Xunit;

namespace DrawingBoard2.Tests
{
    public class NumeroSequencialTests
    {
        [Theory]
        [InlineData(1, 5, 1, new[] { 1, 2, 3, 4, 5 })]
        [InlineData(3, 10, 3, new[] { 3, 6, 9 })]
        [InlineData(7, 7, 5, new[] { 7 })]
        [InlineData(8, 7, 1, new int[0])]
        public void Gerador_VaiDoInicioAteOFimPeloIncremento(int inicio, int fim, int incremento, int[] esperado)
        {
            SequentialNumberGenerator gerador = new SequentialNumberGenerator(new SequentialNumber { StartNumber = inicio, EndNumber = fim, Increment = incremento });
            List<int> numeros = new List<int>();
            while (gerador.HasNext)
                numeros.Add(gerador.Next());

            Assert.Equal(esperado, numeros);
            Assert.Throws<InvalidOperationException>(() => gerador.Next());
        }

        [Theory]
        [InlineData(false, 5, "", "", 7, "7")]
        [InlineData(true, 4, "", "", 7, "0007")]
        [InlineData(true, 4, "N-", "/A", 7, "N-0007/A")]
        [InlineData(false, 4, "Lote ", "", 123, "Lote 123")]
        [InlineData(true, 2, "", "", 12345, "12345")]
        public void FormatNumber_JuntaPrefixoPreenchimentoESufixo(bool preencher, int tamanho, string prefixo, string sufixo, int numero, string esperado)
        {
            SequentialNumber sequencial = new SequentialNumber { PadLeft = preencher, PadLeftLenght = tamanho, Prefix = prefixo, Suffix = sufixo };

            Assert.Equal(esperado, sequencial.FormatNumber(numero));
        }
    }
}
