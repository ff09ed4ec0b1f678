namespace Util
{
    /// <summary>
    /// An image embedded in a label file: its file name in the temp image folder and its bytes.
    /// </summary>
    public class ImagemSerializada
    {
        public string Nome { get; set; }

        public byte[] Imagem { get; set; }
    }
}
