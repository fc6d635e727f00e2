/*
 * Configuration element with two attributes, name and value, each read and written through the
 * base class indexer under its attribute name.
 */
using System.Configuration;

namespace FraseForm
{
    public class Section : ConfigurationElement
    {
        /// <summary>
        /// Both attributes are marked required, so loading an element that lacks either one fails.
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            get
            {
                return (string)this["name"];
            }
            set
            {
                this["name"] = value;
            }
        }

        [ConfigurationProperty("value", IsRequired = true)]
        public string Value
        {
            get
            {
                return (string)this["value"];
            }
            set
            {
                this["value"] = value;
            }
        }
    }
}
