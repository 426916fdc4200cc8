namespace Piktogramy
{
    /// <summary>
    /// Stores data about single icon. Decides what type is icon
    /// </summary>
    public class LayerInfo
    {
        private IconInfo m_IconInfo;
        private LAYER_TYPE m_LayerType;

        /// <summary>
        /// Constructor
        /// </summary>
        public LayerInfo(IconInfo iconInfo, LAYER_TYPE LayerType)
        {
            m_IconInfo = iconInfo;
            m_LayerType = LayerType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LayerInfo()
        {
        }

        /// <summary>
        /// Returns IconInfo
        /// </summary>
        /// <returns>IconInfo</returns>
        public IconInfo IconInfo_()
        {
            return m_IconInfo;
        }

        /// <summary>
        /// Returns LayerType
        /// </summary>
        /// <returns>LayerType</returns>
        public LAYER_TYPE LayerType()
        {
            return m_LayerType;
        }
    }
}
