/*
 * Holds the state of one MDFe batch: an integer batch code, a pending-query flag, the nRec and
 * tpAmb strings, and the send, send-reply, receipt-query and receipt-query-reply objects for one
 * schema version. It also holds status codes and reason texts for the two replies. The constructor
 * picks the concrete schema types from the version string, so it must run before addEnviMDFe
 * places a document into the send object. The schema objects are stored as object and reached
 * through dynamic, so their member names are checked only at run time.
 */
using System;
using LibrarySW;
using Sentinels;

namespace PrivoNo.Modelos
{
    namespace SELVARO
    {
        /// <summary>
        /// With this attribute, the object-typed fields are serialized along with the rest, so the
        /// schema instances they hold take part in serialization too.
        /// </summary>
        [Serializable]
        public class MDFeLoteSW
        {
            private int      sCodLote                ;
            private bool     bConsultaPendente       ;
            private string   sNRec                   ;
            private string   sTpAmb                  ;
            /// <summary>
            /// Typed as object so that one class can hold any version's types; the constructor
            /// fills this field and the three schema fields below it.
            /// </summary>
            private object   oEnviMDFe               ;
            private object   oRetEnviMDFe            ; 
            /// <summary>
            /// Callers set these reply values; no code in this class reads or fills them.
            /// </summary>
            private DateTime dDhRecbtoRetEnviMDFe    ;
            private string   sCStatRetEnviMDFe       ;
            private string   sXMotivoRetEnviMDFe     ;

            private string   sVersaoSchema           ;
            // PARAMETROS DE CONSULTA RECEBIMENTO MDFe
            private object oConsReciMDFe                ; 
            private object oRetConsReciMDFe             ;
            
            private string   sCStatRetConsReciMDFe      ;
            private string   sXMotivoRetConsReciMDFe    ;

            
           
            /// <summary>
            /// Maps the version string to an enum and creates the four schema objects for it. Only
            /// versaoPL_100a is handled; any other value throws ExceptionSW whose message is a
            /// resource text followed by the given string. ExceptionSW passes through unchanged,
            /// and any other exception, such as one from the mapping call, is rethrown as
            /// ExceptionSW with a resource text before its message.
            /// </summary>
            public MDFeLoteSW(string versaoSchema)
            {
                try
                {
                    sVersaoSchema = versaoSchema;

                    versaoMDFeSefazSchema versao = MDFeEnumerators.VersaoSchemaParaVersaoMDFeSefazSchema(versaoSchema);

                    switch (versao)
                    {
                        #region versoes
                        case versaoMDFeSefazSchema.versaoPL_100a:
                            {
                                oEnviMDFe       = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEnviMDFe();
                                oRetEnviMDFe    = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TRetEnviMDFe();
                                
                                oConsReciMDFe   = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TConsReciMDFe();
                                oRetConsReciMDFe= new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TRetConsReciMDFe();


                            } break;
                        #endregion
                        default:
                            {
                                throw new ExceptionSW(ModelResourceLoader.Texto(10211) + versaoSchema);
                            }
                       

                    }
                }
                catch (ExceptionSW e)
                {
                    throw e;
                }
                catch (Exception erro)
                {
                    string sMensagem = ModelResourceLoader.Texto(10443) + erro.Message;
                    throw new ExceptionSW(sMensagem);
                }

            }
            public int    codLote                       { get { return sCodLote; }                   set { sCodLote = value; } }
            public bool   consultaPendente              { get { return bConsultaPendente; }          set { bConsultaPendente = value; } }
            public string nRec                          { get { return sNRec; }                      set { sNRec = value; } }
            public string tpAmb                         { get { return sTpAmb; }                     set { sTpAmb = value; } }
            
            public DateTime RetEnviMDFedhRecbto         { get { return dDhRecbtoRetEnviMDFe; }       set { dDhRecbtoRetEnviMDFe = value; } }
            public string   RetEnviMDFecStat            { get { return sCStatRetEnviMDFe; }          set { sCStatRetEnviMDFe = value; } }
            public string   RetEnviMDFexMotivo          { get { return sXMotivoRetEnviMDFe; }        set { sXMotivoRetEnviMDFe = value; } }


            public object enviMDFe                      { get { return oEnviMDFe; }                  set { oEnviMDFe = value; } } 
            public object retEnviMDFe                   { get { return oRetEnviMDFe; }               set { oRetEnviMDFe = value; } }

            public string RetConsReciMDFecStat          { get { return sCStatRetConsReciMDFe; }      set { sCStatRetConsReciMDFe = value; } }
            public string RetConsReciMDFexMotivo        { get { return sXMotivoRetConsReciMDFe; }    set { sXMotivoRetConsReciMDFe = value; } }

            public object consReciMDFe                  { get { return oConsReciMDFe; }              set { oConsReciMDFe = value; } }
            public object retConsReciMDFe               { get { return oRetConsReciMDFe; }           set { oRetConsReciMDFe = value; } }
           
            /// <summary>
            /// addEnviMDFe maps this field again on every call, so changing it through this setter
            /// changes which branch that method takes.
            /// </summary>
            public string versaoSchema                  { get { return sVersaoSchema; }              set { sVersaoSchema = value; } }
            
            /// <summary>
            /// Puts the given document into the send object's MDFE member, and does nothing if the
            /// send object is null. The first branch runs when MDFE is set and its property named
            /// by a resource text compares above zero at run time. Otherwise the second branch
            /// assigns a fresh TMDFe first. In both branches a versaoPL_100a schema ends with MDFE
            /// holding MDFeSefaz, and any other version throws ExceptionSW naming this class's
            /// type.
            /// </summary>
            public void addEnviMDFe(dynamic MDFeSefaz)
            {
                if (oEnviMDFe != null)
                {
                    if (((dynamic)oEnviMDFe).MDFE != null && lePropriedade(((dynamic)oEnviMDFe).MDFE, ModelResourceLoader.Texto(7414)) > 0)
                    {
                        if (MDFeEnumerators.VersaoSchemaParaVersaoMDFeSefazSchema(sVersaoSchema) == versaoMDFeSefazSchema.versaoPL_100a)
                        {
                            ((dynamic)oEnviMDFe).MDFE = MDFeSefaz;
                        }
                        else
                            throw new ExceptionSW(ModelResourceLoader.Texto(9955) + this.GetType().ToString());
                    }
                    else
                    {
                        if (MDFeEnumerators.VersaoSchemaParaVersaoMDFeSefazSchema(sVersaoSchema) == versaoMDFeSefazSchema.versaoPL_100a)
                        {
                            ((dynamic)oEnviMDFe).MDFE = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TMDFe();
                            ((dynamic)oEnviMDFe).MDFE = MDFeSefaz;
                        }
                        else
                            throw new ExceptionSW(ModelResourceLoader.Texto(9955) + this.GetType().ToString());
                    }
                }
            }

            /// <summary>
            /// Reads a public instance property by reflection. If no property has that name,
            /// GetProperty returns null and the GetValue call throws.
            /// </summary>
            private static object lePropriedade(object origem, string nome)
            {
                return origem.GetType().GetProperty(nome).GetValue(origem, null);
            }

        }
    }
}
