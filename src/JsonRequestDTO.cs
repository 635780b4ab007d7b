namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// Ags3写支持
    /// </summary>
    public class JsonRequestDTO
    {
        /// <summary>
        /// f
        /// </summary>
        public string F
        {
            // Fixed and read-only, so every request and subclass serializes f as "json". It cannot
            // be changed per request.
            get { return "json"; }
        }

        /// <summary>
        /// Gets or sets token
        /// </summary>
        public string Token { get; set; }
    }
}
