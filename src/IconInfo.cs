namespace Piktogramy
{
    /// <summary>
    /// Stores data for single item
    /// </summary>
    public class IconInfo
    {
        private string m_fileName; // text or file name
        private string m_labelName; // name for displaying in TextBox

        /// <summary>
        /// Constructor
        /// </summary>
        public IconInfo(string fileName, string labelName)
        {
            m_fileName = fileName;
            m_labelName = labelName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public IconInfo()
        { 
        }

        /// <summary>
        /// File or text name
        /// </summary>
        /// <returns>File or text name</returns>
        public string fileName()
        {
            return m_fileName;
        }

        /// <summary>
        /// Label name
        /// </summary>
        /// <returns>Label name</returns>
        public string labelName()
        {
            return m_labelName;
        }
    }
}
