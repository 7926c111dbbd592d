namespace atualizadorNFeBasico
{
    /// <summary>
    /// Tamanho em bytes de um banco de dados e a unidade (raiz do drive) onde o backup dele será salvo.
    /// </summary>
    public class Objeto
    {
        public string nome { get; set; }
        public long bytes { get; set; }
    }
}
