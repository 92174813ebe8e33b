/*
 * Holds one batch of documents for submission, together with the request and reply objects of two
 * exchanges: the batch send and the receipt query. The constructor picks the concrete schema
 * classes from the given version string and keeps them in dynamic fields, so every member access
 * on them is resolved at runtime. addEnviNFCe appends items to the send request by growing its
 * array one slot per call. The other properties are plain get/set wrappers that callers fill as
 * the exchanges proceed.
 */
using System;
using LibrarySW;
using LibrarySW.Extensoes;
using ValdeLix.Modelos;

namespace MelraRex.Modelos.SELVARO
{
    /// <summary>
    /// Marked serializable, so every field, including whatever objects sit in the dynamic fields,
    /// is part of the serialized state.
    /// </summary>
    [Serializable()]
    public class NFCeLoteSW 
    {
        private int sCodLote;
        private bool bConsultaPendente;
        private string sNRec;
        private string sTpAmb;

        /// <summary>
        /// Dynamic because the concrete class depends on the schema version, so members such as NFe
        /// and versao are bound at runtime and a missing member fails only when that line executes.
        /// </summary>
        private dynamic oEnviNFCe;
        private dynamic oRetEnviNFCe;
        private DateTime dDhRecbtoRetEnviNFCe;
        private string sCStatRetEnviNFCe;
        private string sXMotivoRetEnviNFCe;

        private dynamic oConsReciNFCe;
        private dynamic oRetConsReciNFCe;
        private string sCStatRetConsReciNFCe;
        private string sXMotivoRetConsReciNFCe;

        /// <summary>
        /// Kept so addEnviNFCe can choose the matching array type.
        /// </summary>
        private string sVersaoSchema;

        /// <summary>
        /// Leaves every request and reply object null, so addEnviNFCe does nothing until enviNFCe
        /// is assigned.
        /// </summary>
        public NFCeLoteSW()
        {
        }

        public NFCeLoteSW(string versaoSchema)
        {
            try
            {
                sVersaoSchema = versaoSchema;
                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    case versaoSchemaSEFAZ.versaoPL_008b:
                        oEnviNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TEnviNFe();
                        oRetEnviNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetEnviNFe();
                        oConsReciNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TConsReciNFe();
                        oRetConsReciNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetConsReciNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_008d:
                        oEnviNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TEnviNFe();
                        oRetEnviNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetEnviNFe();
                        oConsReciNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TConsReciNFe();
                        oRetConsReciNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetConsReciNFe();
                        break;
                    // An unrecognised version stops construction, so no instance exists with
                    // half-created objects.
                    default:
                        throw new ExceptionSW(string.Format(S.msg.desconhecido, versaoSchema));
                }
            }
            catch (ExceptionSW exSW)
            {
                throw exSW;
            }
            catch (Exception ex)
            {
                // Any other failure, including one from getVersaoSchema, is wrapped into
                // ExceptionSW with only its message.
                throw new ExceptionSW(string.Format(S.msg.erroInesperado, ex.Message));
            }
        }

        /// <summary>
        /// Appends one item to the send request and does nothing when there is no request. A
        /// non-empty array is copied into one slot longer, with the new item placed last; for
        /// example, 3 items become 4, with the new one at index 3. A null or empty array is
        /// replaced by a single-slot array. Each path also sets versao from attribute 1 of the
        /// schema version.
        /// </summary>
        public void addEnviNFCe(dynamic NFCeSefaz)
        {
            if (oEnviNFCe != null)
            {
                if (oEnviNFCe.NFe != null && oEnviNFCe.NFe.Length > 0)
                {
                    switch (ModelosGenerico.getVersaoSchema(sVersaoSchema))
                    {
                        case versaoSchemaSEFAZ.versaoPL_008b:
                            // A typed local is needed because Array.Resize takes the array by ref
                            // and a dynamic member cannot be passed by ref; the resized copy is
                            // assigned back on the next line.
                            ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe[] _NFCe = oEnviNFCe.NFe;
                            Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe>(ref _NFCe, oEnviNFCe.NFe.Length + 1);
                            oEnviNFCe.NFe = _NFCe;
                            oEnviNFCe.NFe[oEnviNFCe.NFe.Length - 1] = NFCeSefaz;
                            // Rewritten on every append with the same value, so a request with one
                            // item already carries the right version.
                            oEnviNFCe.versao = ModelosGenerico.getVersaoSchema(sVersaoSchema).getAttribute(1);
                            return;

                        case versaoSchemaSEFAZ.versaoPL_008d:
                            ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe[] _NFCe008d = oEnviNFCe.NFe;
                            Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe>(ref _NFCe008d, oEnviNFCe.NFe.Length + 1);
                            oEnviNFCe.NFe = _NFCe008d;
                            oEnviNFCe.NFe[oEnviNFCe.NFe.Length - 1] = NFCeSefaz;
                            oEnviNFCe.versao = ModelosGenerico.getVersaoSchema(sVersaoSchema).getAttribute(1);
                            return;

                        // Reached when the version string, which the versaoSchema property can
                        // change after construction, maps to no known version.
                        default:
                            throw new ArgumentException(string.Format(S.msg.versaoInvalida, this.GetType()));
                    }
                }

                // Reached when NFe is null or has no elements.
                switch (ModelosGenerico.getVersaoSchema(sVersaoSchema))
                {
                    case versaoSchemaSEFAZ.versaoPL_008b:
                        oEnviNFCe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe[1];
                        // Bound at runtime, so an item whose type belongs to another schema
                        // version fails here rather than at compile time.
                        oEnviNFCe.NFe[0] = NFCeSefaz;
                        oEnviNFCe.versao = ModelosGenerico.getVersaoSchema(sVersaoSchema).getAttribute(1);
                        return;

                    case versaoSchemaSEFAZ.versaoPL_008d:
                        oEnviNFCe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe[1];
                        oEnviNFCe.NFe[0] = NFCeSefaz;
                        oEnviNFCe.versao = ModelosGenerico.getVersaoSchema(sVersaoSchema).getAttribute(1);
                        return;

                    default:
                        throw new ArgumentException(string.Format(S.msg.versaoInvalida, this.GetType()));
                }
            }
        }

        public int codLote
        {
            get { return sCodLote; }
            set
            {
                sCodLote = value;
            }
        }

        public bool consultaPendente
        {
            get { return bConsultaPendente; }
            set
            {
                bConsultaPendente = value;
            }
        }

        /// <summary>
        /// Set and read only by callers; nothing in this class fills or checks it.
        /// </summary>
        public string nRec
        {
            get { return sNRec; }
            set
            {
                sNRec = value;
            }
        }

        public string tpAmb
        {
            get { return sTpAmb; }
            set
            {
                sTpAmb = value;
            }
        }

        public DateTime RetEnviNFCedhRecbto
        {
            get { return dDhRecbtoRetEnviNFCe; }
            set
            {
                dDhRecbtoRetEnviNFCe = value;
            }
        }

        /// <summary>
        /// Status code and message of the send reply, kept as strings for callers; this class never
        /// reads them.
        /// </summary>
        public string RetEnviNFCecStat
        {
            get { return sCStatRetEnviNFCe; }
            set
            {
                sCStatRetEnviNFCe = value;
            }
        }

        public string RetEnviNFCexMotivo
        {
            get { return sXMotivoRetEnviNFCe; }
            set
            {
                sXMotivoRetEnviNFCe = value;
            }
        }

        public dynamic enviNFCe
        {
            get { return oEnviNFCe; }
            set
            {
                oEnviNFCe = value;
            }
        }

        public dynamic retEnviNFCe
        {
            get { return oRetEnviNFCe; }
            set
            {
                oRetEnviNFCe = value;
            }
        }

        /// <summary>
        /// Status code and message of the receipt-query reply, likewise only stored here.
        /// </summary>
        public string RetConsReciNFCecStat
        {
            get { return sCStatRetConsReciNFCe; }
            set
            {
                sCStatRetConsReciNFCe = value;
            }
        }

        public string RetConsReciNFCexMotivo
        {
            get { return sXMotivoRetConsReciNFCe; }
            set
            {
                sXMotivoRetConsReciNFCe = value;
            }
        }

        public dynamic consReciNFCe
        {
            get { return oConsReciNFCe; }
            set
            {
                oConsReciNFCe = value;
            }
        }

        public dynamic retConsReciNFCe
        {
            get { return oRetConsReciNFCe; }
            set
            {
                oRetConsReciNFCe = value;
            }
        }

        /// <summary>
        /// Changing this after construction does not rebuild the request and reply objects, so they
        /// can end up of a different version than the one addEnviNFCe switches on.
        /// </summary>
        public string versaoSchema
        {
            get { return sVersaoSchema; }
            set
            {
                sVersaoSchema = value;
            }
        }
    }
}
