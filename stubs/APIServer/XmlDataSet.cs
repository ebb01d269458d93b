// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace APIServer;

/// <summary>
/// A DataSet argument as the client sends it (inline schema and diffgram). SoapCore hands a DataSet
/// parameter over as null, so the operations take this and read the DataSet themselves.
/// </summary>
public class XmlDataSet : IXmlSerializable
{
    public DataSet Set { get; private set; } = new DataSet();

    public XmlSchema GetSchema() => null;

    public void ReadXml(XmlReader reader) => ((IXmlSerializable)Set).ReadXml(reader);

    public void WriteXml(XmlWriter writer) => ((IXmlSerializable)Set).WriteXml(writer);
}
