namespace Selreren.Alredor.Models
{
    /// <summary>
    /// One entry of a BitListSelector; Id n stands for bit n-1 of the selector's value.
    /// </summary>
    public class BitSelectionItem
    {
        public ushort Id { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public bool Checked { get; set; }
    }
}
