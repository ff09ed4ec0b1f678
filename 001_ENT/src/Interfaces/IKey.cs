namespace ENT.Interfaces
{
    /// <summary>
    /// Interface que todas as entidades que possuem uma chave única deverão implementar.
    /// </summary>
    public interface IKey
    {
        /// <summary>
        /// BaseENT already declares ID, so entities inherit the implementation.
        /// </summary>
        int ID { get; set; }
    }
}
