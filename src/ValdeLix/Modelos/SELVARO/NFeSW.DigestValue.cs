/*
 * Checks whether the digest value in the note's signature matches the one in the protocol's
 * infProt, comparing both as Base64 strings.
 */
using System;
using System.Security.Cryptography;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeSW
    {
        public bool isSameDigestValue()
        {
            // Both start empty, so a missing or zero-length digest on either side counts as "",
            // and two missing digests compare equal.
            String digestLocal = "", digestOriginal = "";

            if (oNFe.Signature != null
                && oNFe.Signature.SignedInfo != null
                && oNFe.Signature.SignedInfo.Reference != null
                && oNFe.Signature.SignedInfo.Reference.DigestValue != null
                && oNFe.Signature.SignedInfo.Reference.DigestValue.Length > 0)
            {
                digestLocal = Conversao.ConverterByteArrayParaBase64(oNFe.Signature.SignedInfo.Reference.DigestValue);
            }

            if (oProtNFe.infProt != null
                && oProtNFe.infProt.digVal != null
                && oProtNFe.infProt.digVal.Length > 0)
            {
                digestOriginal = Conversao.ConverterByteArrayParaBase64(oProtNFe.infProt.digVal);
            }

            // This is an ordinal, case-sensitive match, so only byte-identical digests return
            // true.
            return digestOriginal.Equals(digestLocal);
        }
    }
}
