using System;
using LibrarySW;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Net.NetworkInformation;


namespace ValdeLix.Modelos.SELVARO
{
    [Serializable()]
    public partial class NFeSW
    {
        public bool isSameDigestValue(dynamic protNFe)
        {
            string ds1 = "";
            string ds2 = "";
            if (oNFe.signature != null
                && oNFe.signature.signedInfo != null
                && oNFe.signature.signedInfo.reference != null
                && oNFe.signature.signedInfo.reference.digestValue != null
                && oNFe.signature.signedInfo.reference.digestValue.Length > 0
                && protNFe.infProt != null
                && protNFe.infProt.digVal != null
                && protNFe.infProt.digVal.Length > 0)
            {
                ds1 = Conversao.Nz(oNFe.signature.signedInfo.reference.digestValue);
                ds2 = Conversao.Nz(protNFe.infProt.digVal);
            }
            return (ds1 == ds2);
        }

}
}
