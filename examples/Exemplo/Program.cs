/*
 * Runs the library end to end. Two Filtro entries go through GeralSW, which fills a SqlCommand and
 * renders the WHERE text. Then MDF-e, CT-e, NF-e and NFC-e batches are each built with one
 * document and printed as XML through SerializacaoXml.Serializar. The sections share no state, and
 * each batch is serialized only after its document has been added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelos;
using ValdeLix.Modelos.SELVARO;

namespace Exemplo
{
    class Program
    {
        static void Main()
        {
            // SQL filter: the WHERE text and the parameters bound for it.
            Filtro[] filtros = {
                new Filtro { NomeFitro = nfeFilterBy.Série, Operacao = TipoComparacao.CONTENHAINICIO, TipoDado = TipoDadoFiltro.Caracter, ValorCampoPrincipal = "1" },
                new Filtro { NomeFitro = nfeFilterBy.DataEmissao, Operacao = TipoComparacao.ENTREVALORES, TipoDado = TipoDadoFiltro.Data,
                             ValorCampoPrincipal = "2024-02-01", ValorCampoAlternativo = "2024-02-29" } };
            // Typed as IDbCommand rather than SqlCommand because a ref argument must have exactly
            // the parameter's type; being ref, the call may also replace the instance.
            IDbCommand cmd = new SqlCommand();
            GeralSW.executeFiltroSQL(ref cmd, filtros, new TClienteWeb());
            Console.WriteLine("WHERE " + GeralSW.getFiltroSQL(filtros));
            // Reads the parameters only after executeFiltroSQL has run. A DateTime value prints as
            // yyyy-MM-dd (for example 2024-02-29), and any other value prints through its own
            // ToString.
            foreach (IDbDataParameter p in cmd.Parameters)
                Console.WriteLine("  {0} = {1}", p.ParameterName, p.Value is DateTime ? ((DateTime)p.Value).ToString("yyyy-MM-dd") : p.Value);

            // MDF-e: a batch with one manifest, serialized.
            var mdfe = new PrivoNo.Modelos.SELVARO.MDFeSW("PL_MDFe_100a");
            ((dynamic)mdfe.MDFe).infMDFe.ide.cMDF = "12345678";
            // The manifest's cMDF was set through dynamic, so a misspelled member there fails only
            // at run time; the batch is given the same layout string as the document.
            var loteMDFe = new PrivoNo.Modelos.SELVARO.MDFeLoteSW("PL_MDFe_100a");
            loteMDFe.addEnviMDFe(mdfe.MDFe);
            Console.WriteLine(LibrarySW.SerializacaoXml.Serializar(loteMDFe.enviMDFe));

            // NF-e batch of layout PL_008d with one NF-e, as XML.
            NFeLoteSW lote = new NFeLoteSW("versaoPL_008d");
            lote.addEnviNFe(new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe { infNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFe {
                ide = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeIde { dhEmi = "2024-02-01T10:00:00-03:00" } } });
            Console.WriteLine(LibrarySW.SerializacaoXml.Serializar(lote.enviNFe));

            // CT-e: a PL_CTe_200a batch with one CT-e, serialized.
            FenmeRix.Modelos.SELVARO.CTeLoteSW loteCTe = new FenmeRix.Modelos.SELVARO.CTeLoteSW("PL_CTe_200a");
            loteCTe.addEnviCTe(new FenmeRix.Modelos.SELVARO.CTeSW("PL_CTe_200a").CTe);
            Console.WriteLine(LibrarySW.SerializacaoXml.Serializar(loteCTe.enviCTe));

            // NFC-e: a PL_008d batch with one NFC-e, serialized.
            MelraRex.Modelos.SELVARO.NFCeSW nfce = new MelraRex.Modelos.SELVARO.NFCeSW("PL_008d");
            ((dynamic)nfce.NFCe).infNFe.ide.nNF = "1";
            MelraRex.Modelos.SELVARO.NFCeLoteSW loteNFCe = new MelraRex.Modelos.SELVARO.NFCeLoteSW("PL_008d");
            loteNFCe.addEnviNFCe(nfce.NFCe);
            Console.WriteLine(LibrarySW.SerializacaoXml.Serializar(loteNFCe.enviNFCe));
        }
    }
}
