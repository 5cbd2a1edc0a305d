namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="PostAvisRequest" />
    /// </summary>
    public class PostAvisRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the TendanceLogicValue
        /// </summary>
        public string TendanceLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the Contenu
        /// </summary>
        public string Contenu { get; set; }

        /// <summary>
        /// Gets or sets the ThemePrincipalId
        /// </summary>
        public string ThemePrincipalId { get; set; }

        /// <summary>
        /// Gets or sets the ThemeSecondaireId
        /// </summary>
        public string ThemeSecondaireId { get; set; }

        /// <summary>
        /// Gets or sets the ZoneRestaurationId
        /// </summary>
        public string ZoneRestaurationId { get; set; }

        /// <summary>
        /// Gets or sets the MenuSourceDonneeLogicValue
        /// </summary>
        public string MenuSourceDonneeLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the RecetteId
        /// </summary>
        public string RecetteId { get; set; }

        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        public string Date { get; set; }
    }
}
