using System;

using System.Xml.Serialization;
using System.Xml.Schema;
namespace BACnet
{
    public class StringArray : IXmlSerializable
    {
        public string[] Value;
        public StringArray()
        {
            this.Value = null;
        }
        public StringArray(byte no)
        {
            this.Value = new string[no];
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            
            for (int i = 0; this.Value != null && i < this.Value.Length; i++)
            {
                // Every value gets a trailing semicolon, so {"a","b"} is written as "a;b;" and a
                // null entry is written as ";".
                writer.WriteString(this.Value[i] + ';');
            }
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string vals= reader.ReadElementString();
            int counter=0;
            int findpos =0;
            int tst=0;
            // Count the semicolons first, so the array has one entry per terminated value; any
            // text after the last semicolon is dropped, and empty text gives an empty array.
            do
            {
                tst = vals.IndexOf(';', findpos);
                if (tst >= 0)
                {
                    findpos=tst+1;
                    counter++;
                }
            }while(tst>=0);
            this.Value= new string[counter];
            for (int i = 0; i < counter; i++)
            {
                // The count guarantees a semicolon is still present on each pass.
                tst = vals.IndexOf(';');
                this.Value[i] = vals.Substring(0, tst);
                vals = vals.Substring(tst + 1);
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }
    }
}
