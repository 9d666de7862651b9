namespace Dogalim
{
    using System;
    
    /// <summary>
    /// One row of the commercial feeds table. Nutrient and price columns are nullable, so a food may
    /// lack any value.
    /// </summary>
    public class AlimIndus
    {
        public int Id { get; set; }
        public string ImagePath { get; set; }
        public string Aliment { get; set; }
        public Nullable<decimal> MSeches { get; set; }
        public Nullable<decimal> Energie { get; set; }
        public Nullable<decimal> Proteines { get; set; }
        public Nullable<decimal> MGrasses { get; set; }
        public Nullable<decimal> Ca { get; set; }
        public Nullable<decimal> P { get; set; }
        public Nullable<decimal> PrixKg { get; set; }
    }
}
