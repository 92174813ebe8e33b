/*
 * Holds serializable header data for an import: registration and clearance dates, exporter,
 * currency and conversion rate, freight, insurance and customs costs, a list of additions and
 * invoice-level tax totals. The totals are plain settable properties, and nothing here computes
 * them from the additions. AddNovaAdicao appends additions and numbers them from the current list
 * size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public partial class NFeImportacaoSW
    {
        public NFeImportacaoSW()
        {            
            // Adicoes starts as an empty list so AddNovaAdicao can count and append right away.
            this.Adicoes = new List<AdicaoSW>();
        }

        public string NumeroDI { get; set; }

        public DateTime? dtRegistro { get; set; }

        public string cExportador { get; set; }

        public string versaoSchema { get; set; }   

        public DateTime? dtDesembaraco{ get; set; }
        
        public string UF { get; set; }

        public string xLocalDesembaraco { get; set; }

        public string Moeda { get; set; }

        public decimal txConversao { get; set; }

        public decimal vFreteExterno { get; set; }

        public decimal vSeguro { get; set; }

        public decimal vDespesasAduaneiras { get; set; }

        public decimal vFreteInterno { get; set; }

        public List<AdicaoSW> Adicoes { get; set; }

        /// <summary>
        /// Total da Mercadoria
        /// </summary>
        public Decimal vTotalMercadoria { get; set; }

        public Decimal vTotBCICMS { get; set; }

        public Decimal vTotICMS { get; set; }

        public Decimal vTotBCST { get; set; }

        public Decimal vTotST { get; set; }
        
        public Decimal vTotProd { get; set; }

        public Decimal vTotII { get; set; }

        public Decimal vTotIPI { get; set; }

        public Decimal vTotPIS { get; set; }
        
        public Decimal vTotCOFINS { get; set; }

        /// <summary>
        /// Outras Despesas (Assessorias Aduaneiras e etc)
        /// </summary>
        public Decimal vTotDespesas { get; set; }

        public Decimal vTotDesc { get; set; }

        public Decimal vNF { get; set; }

        public Decimal ValorTotalCofinsImportador { get; set; }

        public Decimal ValorTotalPIS { get; set; }

        public void AddNovaAdicao()
        {            
            var adicao = new AdicaoSW();

            // The new number is the list count plus one, so with two additions present the new one
            // gets 3; removing an entry and then adding can repeat an existing number.
            var numero = Enumerable.Count(this.Adicoes) + 1;
            adicao.NumeroAdicao = numero.ToString();

            // Pads to three digits, so 3 becomes "003"; numbers of 1000 or more stay as they are,
            // because PadLeft never truncates.
            adicao.NumeroAdicao = adicao.NumeroAdicao.PadLeft(3, '0');

            this.Adicoes.Add(adicao);
        }
    }
}
