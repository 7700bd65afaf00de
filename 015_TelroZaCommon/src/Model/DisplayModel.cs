namespace TelroZa.Common.Model
{
    /// <summary>An item shown to the user by Name and identified by Id.</summary>
    public class DisplayModel
    {
        public DisplayModel() { }

        public DisplayModel(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
    }
}
