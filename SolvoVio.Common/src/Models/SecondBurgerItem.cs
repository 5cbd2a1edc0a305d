namespace SolvoVio.Common.Models
{
    /// <summary>
    /// Defines the <see cref="SecondBurgerItem" />
    /// </summary>
    public class SecondBurgerItem
    {
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether HasSideImage
        /// </summary>
        public bool HasSideImage { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecondBurgerItem"/> class.
        /// </summary>
        public SecondBurgerItem()
        {
            // Redundant with the bool default, but it states outright that a new item starts
            // without a side image.
            this.HasSideImage = false;
        }
    }
}
