namespace InventorToolsServer.Modelle
{
    /// <summary>
    /// Class holds ValuePair Licenced-File to FileContent
    /// </summary>
    public class ServerLicModel
    {
        public string FileName { get; set; }
        /// <summary>
        /// LastWrite is kept as plain text, so no date parsing happens here.
        /// </summary>
        public string LastWrite { get; set; }
        public string FileContent { get; set; }
    }
}
