/*
 * Checks the JSON and XML mappings of the model types with the same serializer types the example
 * program uses. The JSON tests read and write ChaveAcesso through one shared
 * DataContractJsonSerializer. Write turns a reply back into a UTF-8 string so that assertions can
 * search its text. The XML test reads and rewrites a valores element under the NFS-e namespace.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Modelo;
using nfse_nacional_NFSe_v1_00;
using Xunit;

public class ModeloTests
{
    const string Ns = "http://www.sped.fazenda.gov.br/nfse";
    static readonly DataContractJsonSerializer Json = new DataContractJsonSerializer(typeof(ChaveAcesso));

    static string Write(ChaveAcesso reply)
    {
        var stream = new MemoryStream();
        Json.WriteObject(stream, reply);
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    [Fact]
    public void ReadsAllSixFieldsOfTheReplyAndKeepsVersaoAplicativo()
    {
        var json = "{\"tipoAmbiente\":\"2\",\"versaoAplicativo\":\"1.00\",\"dataHoraProcessamento\":\"2026-12-01T10:00:00-03:00\","
            + "\"idDps\":\"DPS123\",\"chaveAcesso\":\"CHAVE456\",\"nfseXmlGZipB64\":\"H4sIAAAA\"}";
        var reply = (ChaveAcesso)Json.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

        Assert.Equal("2", reply.getTipoAmbiente());
        Assert.Equal("2026-12-01T10:00:00-03:00", reply.getDataHoraProcessamento());
        Assert.Equal("DPS123", reply.getIdDps());
        Assert.Equal("CHAVE456", reply.getChaveAcesso());
        Assert.Equal("H4sIAAAA", reply.getNfseXmlGZipB64());
        // versaoAplicativo is read through no getter here, so it is checked only by writing the
        // reply back and searching the JSON text.
        Assert.Contains("\"versaoAplicativo\":\"1.00\"", Write(reply));
    }

    [Fact]
    public void WritesSetFieldsAndLeavesUnsetOnesOut()
    {
        var reply = new ChaveAcesso();
        reply.setChaveAcesso("CHAVE456");
        reply.setIdDps("DPS123");

        var json = Write(reply);

        Assert.Contains("\"chaveAcesso\":\"CHAVE456\"", json);
        Assert.Contains("\"idDps\":\"DPS123\"", json);
        // Unset fields must be left out entirely rather than written as null, and the null check
        // below catches any field emitted with a null value.
        foreach (var unset in new[] { "tipoAmbiente", "versaoAplicativo", "dataHoraProcessamento", "nfseXmlGZipB64" })
            Assert.DoesNotContain(unset, json);
        Assert.DoesNotContain("null", json);
    }

    [Fact]
    public void ReadsAndWritesValoresInTheNfseNamespace()
    {
        // Same root override as the program uses, so the test covers the mapping the program
        // relies on.
        var serializer = new XmlSerializer(typeof(TCValoresNFSe), new XmlRootAttribute("valores") { Namespace = Ns });
        var xml = "<valores xmlns=\"" + Ns + "\"><vBC>100.00</vBC><vISSQN>5.00</vISSQN><vLiq>95.00</vLiq></valores>";

        var valores = (TCValoresNFSe)serializer.Deserialize(new StringReader(xml));

        Assert.Equal("100.00", valores.vBC);
        Assert.Equal("95.00", valores.vLiq);
        var writer = new StringWriter();
        serializer.Serialize(writer, valores);
        var written = XElement.Parse(writer.ToString());
        Assert.Equal(XName.Get("valores", Ns), written.Name);
        Assert.Equal("95.00", (string)written.Element(XName.Get("vLiq", Ns)));
        // Every child element, not only the root, must be written in the NFS-e namespace.
        Assert.All(written.Elements(), e => Assert.Equal(Ns, e.Name.NamespaceName));
    }
}
