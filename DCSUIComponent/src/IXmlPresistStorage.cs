/*
 * ImportXML fills an object from a node; ExportXML builds one.
 */
namespace DCSUIComponent {

    public interface IXmlPresistStorage {
        bool ImportXML(System.Xml.XmlNode node, ref string errdesc);
        System.Xml.XmlNode ExportXML(System.Xml.XmlDocument doc);
    }

}
