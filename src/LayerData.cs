using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Piktogramy
{
    /// <summary>
    /// Takes all data from IconList.xml. Manages tree structure of XML Document
    /// </summary>
    public class LayerData
    {
        private XmlDocument xml_doc; // representation of xml document
        private XmlElement root;     // takes root of xml document
        private XmlNodeList m_CurrentNode; // this is a list of the current layout
        private XmlNodeList m_ParentNode; // parent of layout in GUI. IconList.xml

        private int m_LayerNode; // an index, that will be used when will be added a sentence
        private bool res; // checks if it is ok
        private string m_Filename; // a file name of the document
        private string m_CategoryName; // a category name of the current layout


        /// <summary>
        /// Constructor
        /// </summary>
        public LayerData()
        {
            m_CurrentNode = null;
        }

        /// <summary>
        /// Must be used with GetLayerData. 
        /// Load IconList.xml.
        /// </summary>
        /// <param name="filename">Xml file name</param>
        /// <returns>True - if IconList.xml was loaded, False - otherwise</returns>
        public bool Init(string filename)
        {
            m_Filename = filename;
            res = LoadFile();
            if (res == false)
            { return false; }
            res = LoadData();
            return res;
        }

        /// <summary>
        /// Returns a list of icons
        /// </summary>
        /// <param name="LayerPath">A list of indexes stored in List. These indexes describes
        /// a specific layout of an Xml document.
        /// For example: we have node A. In node A there are nodes B and C. And in node C there are nodes D
        /// and E. In LayerPath we have {0,1]. Because we want to reach node C (with nodes D and E)</param>
        /// <returns>A list with icons</returns>
        public List<LayerInfo> GetLayerData(List<int> LayerPath)
        {
            XmlNodeList xmlNodeList = null;
            XmlNodeList parentNodeList = null;
            XmlNode xmlNode = null;
            List<LayerInfo> layerInfo = null;
            string realFilename = null;
            string realName = null;
            LAYER_TYPE layerType = LAYER_TYPE.LAYER_NONE;

            // initialization of temporary list
            layerInfo = new List<LayerInfo>(); 

            int i = 0;
            // iterate through the Path in order to find the actual layer
            for (int j = 0; j < LayerPath.Count; ++j)
            {
                i = LayerPath[j];
                if (j == 0) 
                {
                    xmlNodeList = root.ChildNodes; 
                }
                else
                {
                    parentNodeList = xmlNodeList;
                    xmlNodeList = xmlNodeList[i].ChildNodes;
                }

                // we have reach the irequired layer
                if (j == LayerPath.Count - 1)
                {
                    // now we will iterate through the specific layer
                    for (int x = 0; x < xmlNodeList.Count; ++x)
                    {
                        // taking data from node
                        xmlNode = xmlNodeList[x];

                        // if it is an icon
                        if (xmlNode.LocalName == "zdanie")
                        {
                            // recognition of the icon type
                            if (xmlNode.HasChildNodes == true)
                                layerType = LAYER_TYPE.LAYER_SENTENCE_WITH_LAYERS;
                            else if (xmlNode.ParentNode.LocalName == "zdanie")
                                layerType = LAYER_TYPE.LAYER_SENTENCE_WITHOUT_LAYERS;
                            else
                                layerType = LAYER_TYPE.LAYER_ROOT_SENTENCE;
                           
                            realFilename = xmlNodeList[x].Attributes["Dzwiek"].InnerText;
                            realName = xmlNodeList[x].Attributes["Tekst"].InnerText;
                        }
                        // if it is a category
                        else if (xmlNode.LocalName == "kategoria" || xmlNode.LocalName == "podkategoria")
                        {
                            layerType = LAYER_TYPE.LAYER_CATEGORY;
                            realFilename = xmlNodeList[x].Attributes["ikona"].InnerText;
                            realName = xmlNodeList[x].Attributes["nazwa"].InnerText;
                        }

                        // adding data into temporary list
                        layerInfo.Add(new LayerInfo(new IconInfo(realFilename, realName), layerType));
                    }

                    // taking a category name if the root node is reached
                    if (LayerPath.Count == 1)
                    {
                        m_CategoryName = xmlNodeList[0].ParentNode.Attributes["Opis"].InnerText;
                    }
                    // whole layer has at least one icon so will be taken the category name = first icon name
                    // that is parent of the current layer
                    else if (xmlNodeList.Count != 0)
                    {
                        if (xmlNodeList[0].ParentNode.Attributes.Count > 2)
                            m_CategoryName = xmlNodeList[0].ParentNode.Attributes["nazwa"].InnerText;
                        else
                            m_CategoryName = xmlNodeList[0].ParentNode.Attributes["Tekst"].InnerText;
                    }
                    // whole layer is empty so will be taken the category name of the parent node = last
                    // tags id before the empty node
                    else
                    {
                        layerInfo = null;
                        if (layerType == LAYER_TYPE.LAYER_NONE)
                        {
                            if (parentNodeList[i].LocalName != "zdanie")
                                m_CategoryName = parentNodeList[i].Attributes["nazwa"].InnerText;
                            else
                                m_CategoryName = parentNodeList[i].Attributes["Tekst"].InnerText;
                        }
                    }
                }

            }

            m_LayerNode = i;
            m_ParentNode = parentNodeList;
            m_CurrentNode = xmlNodeList;

            return layerInfo;
        }

        /// <summary>
        /// Must be invoked after GetLayerData
        /// </summary>
        /// <returns>Category name of the current layer</returns>
        public string GetCategoryName()
        {
            return m_CategoryName;
        }

        /// <summary>
        /// Deletes an object from xml file
        /// </summary>
        /// <param name="ObjNum">Index of an icon we want to delete</param>
        /// <returns>True - Object was deleted, False - otherwise</returns>
        public bool DeleteObject(int ObjNum)
        {
            if (ObjNum < m_CurrentNode.Count)
            {
                m_CurrentNode[0].ParentNode.RemoveChild(m_CurrentNode[ObjNum]);
                xml_doc.Save(m_Filename);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates a label name of a layer tag
        /// </summary>
        /// <param name="ObjNum">Index of a tag we want to update</param>
        /// <param name="text">Text we want to display in label</param>
        /// <returns>True - label was updated, False - otherwise</returns>
        public bool UpdateIconLabel(int ObjNum, string text)
        {
            if (ObjNum < m_CurrentNode.Count)
            {
                m_CurrentNode[ObjNum].Attributes["nazwa"].InnerText = text;
                xml_doc.Save(m_Filename);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates sentence
        /// </summary>
        /// <param name="ObjNum">Index of a sentence that we want to update</param>
        /// <param name="text">Text we want to put in the sentence</param>
        /// <returns>True - sentence was updated, False - otherwise</returns>
        public bool UpdateSentence(int ObjNum, string text)
        {
            if (ObjNum < m_CurrentNode.Count)
            {
                m_CurrentNode[ObjNum].Attributes["Tekst"].InnerText = text;

                // the old sound file no longer matches the new text, so the path is reset
                m_CurrentNode[ObjNum].Attributes["Dzwiek"].InnerText = "None";
                
                xml_doc.Save(m_Filename);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds sentence to the current layer
        /// </summary>
        /// <param name="text">Text we want to add</param>
        /// <returns>True</returns>
        public bool AddSentence(string text)
        {
            XmlElement node = null;
            node = xml_doc.CreateElement("zdanie");
            node.SetAttribute("Tekst", text);
            node.SetAttribute("Dzwiek", "None");

            // we add text always at the end of a current layer (the root has no parent list)
            (m_ParentNode == null ? root : m_ParentNode[m_LayerNode]).AppendChild(node);
            xml_doc.Save(m_Filename);
            return true;
        }

        /// <summary>
        /// Must be used for deleting or updating
        /// </summary>
        /// <returns>List of xml nodes</returns>
        public XmlNodeList CurrentNodeList()
        {
            return m_CurrentNode;
        }

        /// <summary>
        /// Loads Xml document
        /// </summary>
        /// <returns>True - if the file was loaded, False - otherwise</returns>
        private bool LoadFile()
        {
            bool fileExists = System.IO.File.Exists(m_Filename);
            if (fileExists == false)
                return false;

            xml_doc = new XmlDocument();
            xml_doc.XmlResolver = null;
            xml_doc.Load(m_Filename);
            root = xml_doc.DocumentElement;
            return true;
        }

        /// <summary>
        /// Creates list of nodes of Xml document
        /// </summary>
        /// <returns>True</returns>
        private bool LoadData()
        {
            XmlNodeList nodeList = null;
            nodeList = root.GetElementsByTagName("kategoria");
            return true;
        }
    }
}
