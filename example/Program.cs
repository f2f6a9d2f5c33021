/*
 * Reads a JSON reply from the file named by the first argument and prints four of its fields. It
 * then decompresses the embedded NFS-e XML and prints each non-null property of the first valores
 * element. It stops early if the reply has no XML or the XML has no valores element.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using System.Xml.Serialization;
using Modelo;
using nfse_nacional_NFSe_v1_00;

const string Ns = "http://www.sped.fazenda.gov.br/nfse";

ChaveAcesso reply;
using (var file = File.OpenRead(args[0]))
    reply = (ChaveAcesso)new DataContractJsonSerializer(typeof(ChaveAcesso)).ReadObject(file);
Console.WriteLine("chaveAcesso: " + reply.getChaveAcesso());
Console.WriteLine("idDps: " + reply.getIdDps());
Console.WriteLine("dataHoraProcessamento: " + reply.getDataHoraProcessamento());
Console.WriteLine("tipoAmbiente: " + reply.getTipoAmbiente());
if (reply.getNfseXmlGZipB64() == null)
    return;

// The NFS-e XML comes GZip-compressed, then Base64-encoded.
XDocument nfse;
using (var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(reply.getNfseXmlGZipB64())), CompressionMode.Decompress))
    nfse = XDocument.Load(gzip);
var element = nfse.Descendants(XName.Get("valores", Ns)).FirstOrDefault();
if (element == null)
    return;
// The explicit root name and namespace let the serializer accept this element, whose name differs
// from the type name.
var serializer = new XmlSerializer(typeof(TCValoresNFSe), new XmlRootAttribute("valores") { Namespace = Ns });
var valores = (TCValoresNFSe)serializer.Deserialize(element.CreateReader());
foreach (var property in typeof(TCValoresNFSe).GetProperties())
{
    var value = property.GetValue(valores);
    if (value != null)
        Console.WriteLine(property.Name + ": " + value);
}
