/*
 * Holds one batch of CTe documents and the four message objects that go with it: the send request,
 * its return, the receipt query and that query's return. The constructor turns the schema version
 * string into one of two schema versions and creates all four objects from that version's
 * namespace. addEnviCTe reads the same stored version string to append a document to the send
 * object's CTe array with the matching element type. The properties expose the batch code, receipt
 * number, environment, pending-query flag and the status codes and reasons from both returns.
 */
#region Código fonte do programa

using System;
using LibrarySW;
using LibrarySW.Classes_Genericas;

namespace FenmeRix.Modelos.SELVARO
{
    /// <summary>
    /// Informações do lote de CTe Sincrono de resposta
    /// </summary>
    [Serializable]
    public class CTeLoteSW
    {
        /// <summary>
        /// Stores the version string first, then maps it with ModelosGenerico.getVersaoSchema. A
        /// version that maps to neither case throws ExceptionSW, with the given string in
        /// parentheses.
        /// </summary>
        public CTeLoteSW(string versaoSchema)
        {
            try
            {
                sVersaoSchema = versaoSchema;
                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    case versaoCTeSefazSchema.versaoPL_104c:
                        oEnviCTe = new MSEFAZ.PL_CTe_104c.TEnviCTe();
                        oRetEnviCTe = new MSEFAZ.PL_CTe_104c.TRetEnviCTe();
                        oConsReciCTe = new MSEFAZ.PL_CTe_104c.TConsReciCTe();
                        oRetConsReciCTe = new MSEFAZ.PL_CTe_104c.TRetConsReciCTe();
                        break;
                    case versaoCTeSefazSchema.versaoPL_200a:
                        oEnviCTe = new MSEFAZ.PL_CTe_200a.TEnviCTe();
                        oRetEnviCTe = new MSEFAZ.PL_CTe_200a.TRetEnviCTe();
                        oConsReciCTe = new MSEFAZ.PL_CTe_200a.TConsReciCTe();
                        oRetConsReciCTe = new MSEFAZ.PL_CTe_200a.TRetConsReciCTe();
                        break;
                    default:
                        throw new ExceptionSW(TEXTOS.sErroVersaoSchemaInvalida + " (" + versaoSchema + ")");
                }
            }
            catch (ExceptionSW ex)
            {
                // Rethrows the ExceptionSW from the default case as it is, so the general handler
                // below does not wrap it a second time.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, whether from the version lookup or from creating the objects,
                // becomes an ExceptionSW that carries the inner-exception messages.
                throw new ExceptionSW(TEXTOS.sErroVersaoSchemaInvalida + " (" + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex) + ")");
            }
        }

        /// <summary>
        /// Uses dynamic because oEnviCTe is typed as Object, and its CTe array type depends on the
        /// version. If oEnviCTe is null, the call does nothing.
        /// </summary>
        public void addEnviCTe(dynamic CTeSefaz)
        {
            dynamic envi = oEnviCTe;
            if (envi != null)
            {
                if (envi.CTe != null && envi.CTe.Length > 0)
                {
                    switch (ModelosGenerico.getVersaoSchema(sVersaoSchema))
                    {
                        case versaoCTeSefazSchema.versaoPL_104c:
                            // Array.Resize needs a typed variable passed by ref and returns a new
                            // array. That array must be assigned back to envi.CTe before the last
                            // slot is written. For example, with 2 elements the array grows to 3
                            // and CTeSefaz goes into index 2.
                            MSEFAZ.PL_CTe_104c.TCTe[] aCTe104c = (MSEFAZ.PL_CTe_104c.TCTe[])envi.CTe;
                            Array.Resize<MSEFAZ.PL_CTe_104c.TCTe>(ref aCTe104c, envi.CTe.Length + 1);
                            envi.CTe = aCTe104c;
                            envi.CTe[envi.CTe.Length - 1] = CTeSefaz;
                            return;
                        case versaoCTeSefazSchema.versaoPL_200a:
                            MSEFAZ.PL_CTe_200a.TCTe[] aCTe200a = (MSEFAZ.PL_CTe_200a.TCTe[])envi.CTe;
                            Array.Resize<MSEFAZ.PL_CTe_200a.TCTe>(ref aCTe200a, envi.CTe.Length + 1);
                            envi.CTe = aCTe200a;
                            envi.CTe[envi.CTe.Length - 1] = CTeSefaz;
                            return;
                        default:
                            throw new Exception(TEXTOS.sErroVersaoSchemaInvalida + versaoSchema);
                    }
                }
                // Reached only when CTe is null or empty. A one-element array of the version's
                // TCTe type is created with CTeSefaz at index 0.
                switch (ModelosGenerico.getVersaoSchema(sVersaoSchema))
                {
                    case versaoCTeSefazSchema.versaoPL_104c:
                        envi.CTe = new MSEFAZ.PL_CTe_104c.TCTe[1];
                        envi.CTe[0] = CTeSefaz;
                        return;
                    case versaoCTeSefazSchema.versaoPL_200a:
                        envi.CTe = new MSEFAZ.PL_CTe_200a.TCTe[1];
                        envi.CTe[0] = CTeSefaz;
                        return;
                    default:
                        throw new Exception(TEXTOS.sErroVersaoSchemaInvalida + versaoSchema);
                }
            }
        }

		#region Propriedades de TCTe
		public string codLote { get { return sCodLote; } set { sCodLote = value; } }
		public Boolean consultaPendente { get { return bConsultaPendente; } set { bConsultaPendente = value; } }
		public string nRec { get { return sNRec; } set { sNRec = value; } }
		public string tpAmb { get { return sTpAmb; } set { sTpAmb = value; } }
		public DateTime RetEnviCTedhRecbto { get { return dDhRecbtoRetEnviCTe; } set { dDhRecbtoRetEnviCTe = value; } }
		public string RetEnviCTecStat { get { return sCStatRetEnviCTe; } set { sCStatRetEnviCTe = value; } }
		public string RetEnviCTexMotivo { get { return sXMotivoRetEnviCTe; } set { sXMotivoRetEnviCTe = value; } }
		/// <summary>
		/// The runtime types of these four objects are set by the constructor from the schema
		/// version.
		/// </summary>
		public Object enviCTe { get { return oEnviCTe; } set { oEnviCTe = value; } }
		public Object retEnviCTe { get { return oRetEnviCTe; } set { oRetEnviCTe = value; } }
		public string RetConsReciCTecStat { get { return sCStatRetConsReciCTe; } set { sCStatRetConsReciCTe = value; } }
		public string RetConsReciCTexMotivo { get { return sXMotivoRetConsReciCTe; } set { sXMotivoRetConsReciCTe = value; } }
		public Object consReciCTe { get { return oConsReciCTe; } set { oConsReciCTe = value; } }
		public Object retConsReciCTe { get { return oRetConsReciCTe; } set { oRetConsReciCTe = value; } }
		public string versaoSchema { get { return sVersaoSchema; } set { sVersaoSchema = value; } }
		#endregion
		#region Variáveis de instância
		private string sCodLote;
		private Boolean bConsultaPendente;
		private string sNRec;
		private string sTpAmb;
		/// <summary>
		/// Holds the send object created by the constructor. addEnviCTe expects its CTe element
		/// type to match the version in sVersaoSchema.
		/// </summary>
		private Object oEnviCTe;
		private Object oRetEnviCTe;
		private DateTime dDhRecbtoRetEnviCTe;
		private string sCStatRetEnviCTe;
		private string sXMotivoRetEnviCTe;
		private Object oConsReciCTe;
		private Object oRetConsReciCTe;
		private string sCStatRetConsReciCTe;
		private string sXMotivoRetConsReciCTe;
		/// <summary>
		/// Read again by addEnviCTe on every call to pick the array element type.
		/// </summary>
		private string sVersaoSchema;		
		#endregion
	}
}
#endregion
