namespace Print.secretaria
{
    /// <summary>
    /// Recommendation letter: CartaMudanca's layout and data with the "cartaRecomendacao" title and
    /// closing text from the language file.
    /// </summary>
    public class CartaRecomendacao : CartaMudanca
    {
        public CartaRecomendacao(int id_pessoa) : base(id_pessoa, "cartaRecomendacao") { }
    }
}
