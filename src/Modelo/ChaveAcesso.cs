/*
 * Holds a set of string values exchanged through data contract serialization, with Java-style
 * get/set pairs as the code-side access. The fields are private yet marked DataMember, so the data
 * contract serializer reads and writes them directly without going through the setters, and any
 * field left null is omitted from the serialized output.
 */
using System.Runtime.Serialization;

namespace Modelo
{
    [DataContract]
    public class ChaveAcesso
    {
        /// <summary>
        /// EmitDefaultValue = false drops a null string from the output instead of writing an empty
        /// or nil element. On reading, a missing member leaves the field null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private string tipoAmbiente;
        [DataMember(EmitDefaultValue = false)]
        private string versaoAplicativo;
        [DataMember(EmitDefaultValue = false)]
        private string dataHoraProcessamento;
        [DataMember(EmitDefaultValue = false)]
        private string idDps;
        [DataMember(EmitDefaultValue = false)]
        private string chaveAcesso;
        [DataMember(EmitDefaultValue = false)]
        private string nfseXmlGZipB64;

        public string getTipoAmbiente()
        {
            return tipoAmbiente;
        }
        /// <summary>
        /// Each setter stores the value as given with no check, so passing null removes that member
        /// from the next serialization.
        /// </summary>
        public void setTipoAmbiente(string tipoAmbiente)
        {
            this.tipoAmbiente = tipoAmbiente;
        }
        public string getDataHoraProcessamento()
        {
            return dataHoraProcessamento;
        }
        public void setDataHoraProcessamento(string dataHoraProcessamento)
        {
            this.dataHoraProcessamento = dataHoraProcessamento;
        }
        public string getIdDps()
        {
            return idDps;
        }
        public void setIdDps(string idDps)
        {
            this.idDps = idDps;
        }
        public string getChaveAcesso()
        {
            return chaveAcesso;
        }
        public void setChaveAcesso(string chaveAcesso)
        {
            this.chaveAcesso = chaveAcesso;
        }
        public string getNfseXmlGZipB64()
        {
            return nfseXmlGZipB64;
        }
        public void setNfseXmlGZipB64(string nfseXmlGZipB64)
        {
            this.nfseXmlGZipB64 = nfseXmlGZipB64;
        }
    }
}
