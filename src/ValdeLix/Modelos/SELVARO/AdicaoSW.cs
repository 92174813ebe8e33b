using System;
using System.Collections.Generic;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa na interface my software a adição.
    /// </summary>
    [Serializable]
    public class AdicaoSW
    {
        /// <summary>
        /// Inicializa uma nova instância da classe AdicaoSW
        /// </summary>
        public AdicaoSW()
        {
            // The list is created here so that calculaVMCV can loop without a null check. It is a
            // public field, though, so a caller that assigns null to it will make calculaVMCV
            // throw.
            produtos = new List<ProdutoImportacaoSW>();
            Rateios = new List<decimal>();
        }
        /// <summary>
        /// Obtém ou define o número da adição.
        /// </summary>
        public string NumeroAdicao { get; set; }
        /// <summary>
        /// Obtém ou define o PII.
        /// </summary>
        public decimal pII { get; set; }
        /// <summary>
        /// Obtém ou define o PIPI.
        /// </summary>
        public decimal pIPI { get; set; }
        /// <summary>
        /// Obtém ou define o PICMS.
        /// </summary>
        public decimal pICMS { get; set; }
        /// <summary>
        /// Obtém ou define o PPIS.
        /// </summary>
        public decimal pPIS { get; set; }
        /// <summary>
        /// Obtém ou define o PCOFINS.
        /// </summary>
        public decimal pCOFINS { get; set; }
        /// <summary>
        /// Obtém ou define o PR_PART.
        /// </summary>
        public decimal PR_PART { get; set; }
        /// <summary>
        /// Obtém ou define o PR_PARTFrete.
        /// </summary>
        public decimal PR_PARTFrete { get; set; }
        /// <summary>
        /// Obtém ou define o PesoLiq.
        /// </summary>
        public decimal PesoLiq { get; set; }
        /// <summary>
        /// Obtém ou define o THC.
        /// </summary>
        public decimal THC { get; set; }
        /// <summary>
        /// Obtém ou define o VL_CIF.
        /// </summary>
        public decimal VL_CIF { get; set; }
        /// <summary>
        /// Obtém ou define o VMCV.
        /// </summary>
        public decimal VMCV { get; set; }
        /// <summary>
        /// Obtém ou define o vSeguro.
        /// </summary>
        public decimal vSeguro { get; set; }
        /// <summary>
        /// Obtém ou define o vFrete.
        /// </summary>
        public decimal vFrete { get; set; }
        /// <summary>
        /// Obtém ou define o vDesconto.
        /// </summary>
        public decimal vDesconto { get; set; }
        /// <summary>
        /// Obtém ou define o cFabricante.
        /// </summary>
        public string cFabricante { get; set; }

        /// <summary>
        /// Calcula o valor total da mercadoria.
        /// </summary>
        public void calculaVMCV()
        {
            // VMCV is reset before summing, so calling the method again recomputes the total
            // instead of adding to it. With no products the result is 0.00.
            VMCV = 0.00M;
            // Each line is rounded to 2 places before it is added, so the total can differ from
            // rounding the full sum. For example, three items of 1 × 0.005 each round to 0.00,
            // giving 0.00, while 0.015 rounded once gives 0.02. Math.Round on decimal rounds
            // midpoints to even by default.
            foreach (ProdutoImportacaoSW item in produtos)
                VMCV += Math.Round(item.QuantidadeComercial * item.vUndi, 2);
        }

        /// <summary>
        /// Obtém ou define o vTotalMercadoria.
        /// </summary>
        public decimal vTotalMercadoria { get; set; }
        /// <summary>
        /// Obtém ou define o BCIPI.
        /// </summary>
        public decimal BCIPI { get; set; }
        /// <summary>
        /// Obtém ou define o IPI.
        /// </summary>
        public decimal IPI { get; set; }
        /// <summary>
        /// Obtém ou define o ICMS_Nacionalizacao.
        /// </summary>
        public decimal ICMS_Nacionalizacao { get; set; }
        /// <summary>
        /// Obtém ou define o BCPISCOFINS.
        /// </summary>
        public decimal BCPISCOFINS { get; set; }
        /// <summary>
        /// Obtém ou define o PIS.
        /// </summary>
        public decimal PIS { get; set; }
        /// <summary>
        /// Obtém ou define o COFINS.
        /// </summary>
        public decimal COFINS { get; set; }
        /// <summary>
        /// Obtém ou define o DA.
        /// </summary>
        public decimal DA { get; set; }
        /// <summary>
        /// Obtém ou define o FreteIn.
        /// </summary>
        public decimal FreteIn { get; set; }
        /// <summary>
        /// Obtém ou define o BCICMS.
        /// </summary>
        public decimal BCICMS { get; set; }
        /// <summary>
        /// Obtém ou define o ICMS.
        /// </summary>
        public decimal ICMS { get; set; }
        /// <summary>
        /// Obtém ou define o BCII.
        /// </summary>
        public decimal BCII { get; set; }
        /// <summary>
        /// Obtém ou define o II.
        /// </summary>
        public decimal II { get; set; }
        /// <summary>
        /// Obtém ou define o BCICMSST.
        /// </summary>
        public decimal BCICMSST { get; set; }
        /// <summary>
        /// Obtém ou define o ICMSST.
        /// </summary>
        public decimal ICMSST { get; set; }

        /// <summary>
        /// Zera os valores da adição
        /// </summary>
        public void ZerarValores()
        {
            // Only the input values and rates are cleared. The computed totals (VMCV, BCIPI, IPI,
            // ICMS, PIS, COFINS, II and the rest), NumeroAdicao, cFabricante and produtos keep
            // their values, so recompute the totals after calling this.
            vTotalMercadoria = 0.00M;
            vDesconto = 0.00M;
            vFrete = 0.00M;
            vSeguro = 0.00M;
            THC = 0.00M;
            PesoLiq = 0.00M;
            PR_PARTFrete = 0.00M;
            PR_PART = 0.00M;
            pCOFINS = 0.00M;
            pPIS = 0.00M;
            pICMS = 0.00M;
            pIPI = 0.00M;
            pII = 0.00M;
        }

        /// <summary>
        /// Rateio da adição na DI; NFeImportacaoSW.CalcularRateiosAdicaoDI limpa os dois antes do cálculo.
        /// </summary>
        public decimal? Rateio { get; set; }
        public List<decimal> Rateios { get; set; }

        /// <summary>
        /// Valores da adição que NFeImportacaoSW.CalcularRateiosAdicaoDI soma e reparte.
        /// </summary>
        public decimal ValorTotalII { get; set; }
        public decimal AFRMM { get; set; }
        public decimal ValorTotalExclusoesBC { get; set; }
        public decimal ValorDespesasAduaneiras { get; set; }
        public decimal valorIcmsRateio { get; set; }

        /// <summary>
        /// Partes calculadas por NFeImportacaoSW.CalcularRateiosAdicaoDI.
        /// </summary>
        public decimal afrmm { get; set; }
        public decimal cofins { get; set; }
        public decimal pis { get; set; }
        public decimal ValorSomaTotalRateio { get; set; }
        public decimal valorDespesasNacionalizacao { get; set; }
        public decimal AliquotaAmortizacaoI { get; set; }

        /// <summary>
        /// Obtém a lista os produtos importados pertecentes a adição.
        /// </summary>
        public List<ProdutoImportacaoSW> produtos;
    }
}
