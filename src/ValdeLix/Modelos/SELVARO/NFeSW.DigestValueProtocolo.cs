/*
 * Checks whether the digest in the local document's signature matches the one carried by a
 * protocol object, by converting both byte arrays to Base64 strings and comparing them.
 */
using System;
using LibrarySW;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Net.NetworkInformation;


namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeSW
    {
        public bool isSameDigestValue(dynamic protNFe)
        {
            string digestLocal = "";
            string digestOriginal = "";
            // Each link is checked, so a missing or empty signature part leaves the string empty
            // instead of throwing.
            if (oNFe.Signature != null
                && oNFe.Signature.SignedInfo != null
                && oNFe.Signature.SignedInfo.Reference != null
                && oNFe.Signature.SignedInfo.Reference.DigestValue != null
                && oNFe.Signature.SignedInfo.Reference.DigestValue.Length > 0)
                digestLocal = Conversao.ConverterByteArrayParaBase64(oNFe.Signature.SignedInfo.Reference.DigestValue);
            if (protNFe.infProt != null
                && protNFe.infProt.digVal != null
                && protNFe.infProt.digVal.Length > 0)
                digestOriginal = Conversao.ConverterByteArrayParaBase64(protNFe.infProt.digVal);
            // If both digests are absent, both strings stay empty and this returns true.
            return (digestLocal == digestOriginal);
        }

}
}
