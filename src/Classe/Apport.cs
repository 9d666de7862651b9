namespace Dogalim.Classe
{
    /// <summary>
    /// What a food brings: dry matter, energy, protein, fat, calcium, phosphorus and price, per
    /// 100 g of food when read from a table, per day once scaled to the ration's quantity.
    /// </summary>
    public class Apport
    {
        public decimal MS { get; set; }
        public decimal E { get; set; }
        public decimal Prot { get; set; }
        public decimal MG { get; set; }
        public decimal Ca { get; set; }
        public decimal P { get; set; }
        public decimal Prix { get; set; }
    }
}
