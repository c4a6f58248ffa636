namespace ValsaVo.dialog
{
    /// <summary>
    /// The person picker limited to members (pessoas_estado "Membro").
    /// </summary>
    public class DiaMembro : DiaPessoa
    {
        public DiaMembro() : base("Membro")
        {
            this.Text = "Escolher membro";
        }
    }
}
