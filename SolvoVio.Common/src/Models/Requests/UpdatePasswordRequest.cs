namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="UpdatePasswordRequest" />
    /// </summary>
    public class UpdatePasswordRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }
        
        /// <summary>
        /// Gets or sets the OldPassword
        /// </summary>
        public string OldPassword { get; set; }
        
        /// <summary>
        /// Gets or sets the NewPassword
        /// </summary>
        public string NewPassword { get; set; }

        /// <summary>
        /// Gets or sets the PasswordMode
        /// </summary>
        public string PasswordMode { get; set; }
    }
}
