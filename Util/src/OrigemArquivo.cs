namespace Util
{
    /// <summary>
    /// Where the open design is saved: a file on this computer or a record on the service.
    /// </summary>
    public enum OrigemArquivo
    {
        Local,
        Nuvem
    }
}
