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
            string ds1 = "";
            string ds2 = "";
            if (oNFe.Signature != null
                && oNFe.Signature.SignedInfo != null
                && oNFe.Signature.SignedInfo.Reference != null
                && oNFe.Signature.SignedInfo.Reference.DigestValue != null
                && oNFe.Signature.SignedInfo.Reference.DigestValue.Length > 0)
                ds1 = Conversao.ConverterByteArrayParaBase64(oNFe.Signature.SignedInfo.Reference.DigestValue);
            if (protNFe.infProt != null
                && protNFe.infProt.digVal != null
                && protNFe.infProt.digVal.Length > 0)
                ds2 = Conversao.ConverterByteArrayParaBase64(protNFe.infProt.digVal);
            return (ds1 == ds2);
        }

}
}
