namespace Models
{
    public class Configuration
    {
        public string Companyname { get; set; }
        public string Companymail { get; set; }
        public string Companyphone { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The version of the last update downloaded.
        /// </summary>
        public string Extrainformation { get; set; }

        /// <summary>
        /// The values that Settings sets, so that a saved configuration differs from a new one.
        /// </summary>
        public override string ToString()
        {
            return string.Join(";", Companyname, Companymail, Companyphone, Password);
        }
    }
}
