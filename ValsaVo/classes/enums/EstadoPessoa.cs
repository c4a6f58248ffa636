namespace ValsaVo.classes.enums
{
    /// <summary>
    /// The person states as Pessoa numbers them (ids of the pessoas_estado rows).
    /// </summary>
    public enum EstadoPessoa
    {
        Membro = 1,
        Congregado = 2,
        Crianca = 3
    }
}
