namespace ValsaVo.dialog
{
    /// <summary>
    /// The person picker limited to children (pessoas_estado "Criança").
    /// </summary>
    public class DiaCrianca : DiaPessoa
    {
        public DiaCrianca() : base("Criança")
        {
            this.Text = "Escolher criança";
        }
    }
}
