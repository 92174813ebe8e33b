using System;
using System.Linq;
using System.Xml.Serialization;
using System.Reflection;

namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeImportacaoSW
    {

        public AdicaoSW getAdicao(string NumeroAdicao)
        {
            // Returns null when no item has this number; with duplicate numbers the first one
            // wins.
            return this.Adicoes.Where(a => a.NumeroAdicao == NumeroAdicao).FirstOrDefault();
        }

        public void CalcularRateiosAdicaoDI()
        {
            // Clears earlier shares first, so if the duty total below is not positive, every
            // item is left with no share rather than a stale one.
            this.Adicoes.ForEach(a => { a.Rateio = null; a.Rateios.Clear(); });

            decimal ValorTotalII = this.Adicoes.Sum(a => a.ValorTotalII);
            decimal ValorTotalAFRMM = this.Adicoes.Sum(a => a.AFRMM);

            // The duty total must be positive, because it is a divisor below; otherwise no shares
            // are computed. With no AFRMM the AFRMM share is zero.
            if (ValorTotalII > 0)
            {
                foreach (AdicaoSW ad in this.Adicoes)
                {
                    // Share of the total duty, e.g. 300 of 1200 gives 0.25.
                    ad.II = ad.ValorTotalII / ValorTotalII;
                    ad.cofins = ad.COFINS * this.ValorTotalCofinsImportador;
                    ad.afrmm = ValorTotalAFRMM > 0 ? ad.AFRMM / ValorTotalAFRMM : 0;
                    ad.pis = ad.PIS * this.ValorTotalPIS;
                    ad.ValorSomaTotalRateio = ad.ValorTotalII + ad.ValorTotalExclusoesBC + ad.ValorDespesasAduaneiras;
                    ad.valorDespesasNacionalizacao = (0.01M * ad.cofins) * ad.valorIcmsRateio;
                    ad.AliquotaAmortizacaoI = ad.valorIcmsRateio;
                }
            }
        }

        /// <summary>
        /// Converts a text code into a member of itemEnum's type. A blank or null code returns
        /// itemEnum unchanged. Matching ignores case and surrounding spaces.
        /// </summary>
        public static object getEnumByItemValue(object itemEnum, string item)
        {
            if ((item != null) && (item.Trim().Length > 0))
            {
                if (itemEnum != null && itemEnum.GetType() != null)
                {
                    string valorTag;
                    FieldInfo[] fields = itemEnum.GetType().GetFields();
                    PropertyInfo prop;
                    foreach (FieldInfo campo in fields)
                    {
                        prop = null;
                        // A member with attributes is matched only by an attribute's Name (XmlEnum), never
                        // by its name.
                        if ((campo.GetCustomAttributes(true)) != null && campo.GetCustomAttributes(true).Length > 0)
                        {
                            foreach (object atributo in campo.GetCustomAttributes(true))
                            {
                                prop = atributo.GetType().GetProperty("Name");
                                if (prop != null)
                                {
                                    valorTag = prop.GetValue(atributo, null).ToString();
                                    if (valorTag.Trim().ToUpper().Equals(item.Trim().ToUpper()))
                                    {
                                        // Enum members are static fields, so the object passed to
                                        // GetValue is ignored.
                                        return campo.GetValue(campo);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (campo.Name.Trim().ToUpper().Equals(item.Trim().ToUpper()))
                            {
                                return campo.GetValue(campo);
                            }
                        }
                    }

                    // With no match, the code is parsed as a member name or number; Enum.Parse
                    // throws if neither fits.
                    return Enum.Parse(itemEnum.GetType(), item, true);
                }
            }

            return itemEnum;
        }


    }
}
