/*
 * A binding converter between XML nodes and URIs. Convert turns a node's second attribute into a
 * URI and remembers the node under that text. ConvertBack later uses that text to return the same
 * node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Xml;

namespace FrameWithRadTreeViewSample
{
    class UriConverter:IValueConverter
    {
        /// <summary>
        /// Maps URI text to the first node converted with it; Convert fills it and ConvertBack
        /// reads it, so a URI maps back only after Convert has seen it.
        /// </summary>
        private Dictionary<string, XmlLinkedNode> collection=new Dictionary<string,XmlLinkedNode>();
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            XmlLinkedNode node = value as XmlLinkedNode;
            if (null != node)
            {
                //将url和node保存
                string key=node.Attributes[1].Value;
                // A duplicate key keeps the node stored first.
                if(!collection.ContainsKey(key))
                {
                    collection.Add(key,node);
                }
                return new Uri(key, UriKind.RelativeOrAbsolute);
            }
            // Any value that is not an XmlLinkedNode, null included, converts to null.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //当值为url：pages/all1.xaml时，将radtreeview中的值转回去，只要后面的url部分
            string key=value.ToString().Substring(37);
            // Text that Convert never stored gives null rather than throwing.
            if(collection.ContainsKey(key))
            {
                return collection[key];
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
