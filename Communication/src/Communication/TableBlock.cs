namespace Communication
{
    public class TableBlock
    {
        /// <summary>
        /// Gets or sets the TableNumber
        /// </summary>
        public int TableNumber { get; set; }
        /// <summary>
        /// Gets or sets the BlockNumber
        /// </summary>
        public int BlockNumber { get; set; }
        /// <summary>
        /// Gets or sets the Length
        /// </summary>
        public int Length { get; set; }
    }
}
