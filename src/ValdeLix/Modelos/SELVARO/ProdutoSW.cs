/*
 * Holds one product line as a serializable model: codes, description, units, quantities, prices
 * and weights as text; the ICMS, IPI, PIS, COFINS and ISSQN groups; an untyped det item; and a
 * composite product with its items. Each sits behind a plain get/set property. The static
 * calcularTributos does not use these fields. It takes any det item, reaches its imposto groups
 * through dynamic binding, and passes each group to gravarTributo. gravarTributo reads the rate
 * through lerTributo, multiplies it by the base and writes the rounded value back through
 * reflection. The three-argument overload fixes the regime to "Simples_Nacional".
 */
using System;
using System.Xml.Serialization;using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
  [Serializable]
  public partial class ProdutoSW
  {
    private bool sFlag;
    private int iCodProduto;
    private string descricao;
    private string codigo;
    private string ean;
    private string eanut;
    private string extipi;
    private string sGenero;
    private string ncm;
    private string unitComercial;
    private string unitTributaria;
    /// <summary>
    /// Quantities, unit prices and weights are kept as text; the setters store whatever they get
    /// without parsing or checking.
    /// </summary>
    private string qutrib;
    private string valorunitcom;
    private string valorunittrib;
    private string infAdProdField;
    private string oTotTrib;
    private IcmsSW oIcms;
    private IpiSW oIPI;
    private PisSW oPIS;
    private CofinsSW oCOFINS;
    private IssqnSW oISSQN;
    private string sCodProduto;
    private string sVolume;
    private string sFatorConversao;
    private string sPesoLiquido;
    private string sPesoBruto;
    /// <summary>
    /// Typed as object, so any det item of any schema fits here; it is stored and returned as
    /// given.
    /// </summary>
    private object sNFeDet;
    private ProdutoCompostoSW sProdComposto;
    /// <summary>
    /// The getter hands out the same list reference it holds, so a caller that edits the returned
    /// list edits this product's items.
    /// </summary>
    private List<ProdutoCompostoItemSW> sItensProdComp;

    public string tCfop { get; set; }

    public string qCom { get; set; }

    public string pTotTrib
    {
      get
      {
        return this.oTotTrib;
      }
      set
      {
        this.oTotTrib = value;
      }
    }

    public bool Flag
    {
      get
      {
        return this.sFlag;
      }
      set
      {
        this.sFlag = value;
      }
    }

    public object NFeDet
    {
      get
      {
        return this.sNFeDet;
      }
      set
      {
        this.sNFeDet = value;
      }
    }

    public int codProduto
    {
      get
      {
        return this.iCodProduto;
      }
      set
      {
        this.iCodProduto = value;
      }
    }

    public string xProd
    {
      get
      {
        return this.descricao;
      }
      set
      {
        this.descricao = value;
      }
    }

    public string cProd
    {
      get
      {
        return this.codigo;
      }
      set
      {
        this.codigo = value;
      }
    }

    public string cEAN
    {
      get
      {
        return this.ean;
      }
      set
      {
        this.ean = value;
      }
    }

    public string cEANTrib
    {
      get
      {
        return this.eanut;
      }
      set
      {
        this.eanut = value;
      }
    }

    public string EXTIPI
    {
      get
      {
        return this.extipi;
      }
      set
      {
        this.extipi = value;
      }
    }

    public string genero
    {
      get
      {
        return this.sGenero;
      }
      set
      {
        this.sGenero = value;
      }
    }

    public string NCM
    {
      get
      {
        return this.ncm;
      }
      set
      {
        this.ncm = value;
      }
    }

    public string uCom
    {
      get
      {
        return this.unitComercial;
      }
      set
      {
        this.unitComercial = value;
      }
    }

    public string vUnCom
    {
      get
      {
        return this.valorunitcom;
      }
      set
      {
        this.valorunitcom = value;
      }
    }

    public string uTrib
    {
      get
      {
        return this.unitTributaria;
      }
      set
      {
        this.unitTributaria = value;
      }
    }

    public string vUnTrib
    {
      get
      {
        return this.valorunittrib;
      }
      set
      {
        this.valorunittrib = value;
      }
    }

    public string qTrib
    {
      get
      {
        return this.qutrib;
      }
      set
      {
        this.qutrib = value;
      }
    }

    public string infAdProd
    {
      get
      {
        return this.infAdProdField;
      }
      set
      {
        this.infAdProdField = value;
      }
    }

    public string DnfCodProduto
    {
      get
      {
        return this.sCodProduto;
      }
      set
      {
        this.sCodProduto = value;
      }
    }

    public string DnfVolume
    {
      get
      {
        return this.sVolume;
      }
      set
      {
        this.sVolume = value;
      }
    }

    public string DnfFatorConversao
    {
      get
      {
        return this.sFatorConversao;
      }
      set
      {
        this.sFatorConversao = value;
      }
    }

    public string PesoLiquido
    {
      get
      {
        return this.sPesoLiquido;
      }
      set
      {
        this.sPesoLiquido = value;
      }
    }

    public string PesoBruto
    {
      get
      {
        return this.sPesoBruto;
      }
      set
      {
        this.sPesoBruto = value;
      }
    }

    public IcmsSW ICMS
    {
      get
      {
        return this.oIcms;
      }
      set
      {
        this.oIcms = value;
      }
    }

    public IpiSW IPI
    {
      get
      {
        return this.oIPI;
      }
      set
      {
        this.oIPI = value;
      }
    }

    public PisSW PIS
    {
      get
      {
        return this.oPIS;
      }
      set
      {
        this.oPIS = value;
      }
    }

    public CofinsSW COFINS
    {
      get
      {
        return this.oCOFINS;
      }
      set
      {
        this.oCOFINS = value;
      }
    }

    public IssqnSW ISSQN
    {
      get
      {
        return this.oISSQN;
      }
      set
      {
        this.oISSQN = value;
      }
    }

    public ProdutoCompostoSW ProdComposto
    {
      get
      {
        return this.sProdComposto;
      }
      set
      {
        this.sProdComposto = value;
      }
    }

    public List<ProdutoCompostoItemSW> ProdCompostoItens
    {
      get
      {
        return this.sItensProdComp;
      }
      set
      {
        this.sItensProdComp = value;
      }
    }

    public static object calcularTributos(object produto, InfoExtraNFeProdutoSW infoExtraNFeProd, string nomeSchema)
    {
      // Callers that omit the regime get the Simples Nacional path, which writes vCredICMSSN from
      // vProd and pCredSN instead of vICMS.
      return ProdutoSW.calcularTributos(produto, infoExtraNFeProd, nomeSchema, "Simples_Nacional");
    }

    /// <summary>
    /// Computes the tax values of a det item of any schema version from the bases and rates the
    /// item holds, and returns the item. ICMS: under "Simples_Nacional" the credit of the CSOSN
    /// group (vCredICMSSN = vProd x pCredSN / 100), under another regime vICMS = vBC x pICMS / 100;
    /// then vIPI, vPIS and vCOFINS = vBC x rate / 100. A group the item lacks, or one without its
    /// base or rate, is left as it is. Values are written with "." and two decimals.
    /// </summary>
    public static object calcularTributos(object produto, InfoExtraNFeProdutoSW infoExtraNFeProd, string nomeSchema, string regime)
    {
      // Members are bound at run time, so a det object without an imposto member throws
      // RuntimeBinderException here rather than failing to compile.
      dynamic det = produto;
      dynamic imposto = det.imposto;
      // An item with no tax block comes back untouched.
      if (imposto == null)
        return produto;

      // ICMS.Item holds the one concrete ICMS group; when ICMS is absent, a null group makes
      // gravarTributo skip it.
      object icms = imposto.ICMS == null ? null : imposto.ICMS.Item;
      // The comparison is exact and case-sensitive: null, "simples_nacional" or any other text
      // takes the vICMS branch.
      if (regime == "Simples_Nacional")
        ProdutoSW.gravarTributo(icms, "vCredICMSSN", det.prod == null ? null : det.prod.vProd, "pCredSN");
      else
        ProdutoSW.gravarTributo(icms, "vICMS", ProdutoSW.lerTributo(icms, "vBC"), "pICMS");

      object ipi = imposto.IPI == null ? null : imposto.IPI.Item;
      // Each group uses its own vBC as the base, so IPI, PIS and COFINS can have different bases.
      ProdutoSW.gravarTributo(ipi, "vIPI", ProdutoSW.lerTributo(ipi, "vBC"), "pIPI");
      object pis = imposto.PIS == null ? null : imposto.PIS.Item;
      ProdutoSW.gravarTributo(pis, "vPIS", ProdutoSW.lerTributo(pis, "vBC"), "pPIS");
      object cofins = imposto.COFINS == null ? null : imposto.COFINS.Item;
      ProdutoSW.gravarTributo(cofins, "vCOFINS", ProdutoSW.lerTributo(cofins, "vBC"), "pCOFINS");

      // The same object is returned, changed in place; callers may use either the argument or the
      // result.
      return produto;
    }

    // The text of the tax group's member, or null when the group is null or has no such member.
    private static string lerTributo(object grupo, string campo)
    {
      // The member is found by its exact public property name. The cast requires a string-typed
      // member and would throw for another type.
      PropertyInfo prop = grupo == null ? null : grupo.GetType().GetProperty(campo);
      return prop == null ? null : (string) prop.GetValue(grupo, null);
    }

    // Writes base x rate / 100 into the group's member campoValor when the group has that member and
    // both the base and its rate hold a value.
    private static void gravarTributo(object grupo, string campoValor, string baseCalculo, string campoAliquota)
    {
      // A group without the rate member yields null here, and the check below then stops the
      // write.
      string taxa = ProdutoSW.lerTributo(grupo, campoAliquota);
      PropertyInfo prop = grupo == null ? null : grupo.GetType().GetProperty(campoValor);
      // A missing member or an empty base or rate leaves any value already in the target member
      // unchanged.
      if (prop == null || string.IsNullOrEmpty(baseCalculo) || string.IsNullOrEmpty(taxa))
        return;
      // Math.Round with no mode rounds halves to even: base 12.50 at rate 1.00 gives 0.125, which
      // becomes 0.12. Base 123.45 at rate 7.6 gives 9.3822, which becomes 9.38.
      decimal imposto = Math.Round(Conversao.ConverterObjetoParaDecimal(baseCalculo) * Conversao.ConverterObjetoParaDecimal(taxa) / 100M, 2);
      // The invariant culture and the "0.00" format give a dot separator and exactly two decimals:
      // 100 becomes "100.00" and 9.38 stays "9.38".
      prop.SetValue(grupo, imposto.ToString("0.00", CultureInfo.InvariantCulture), null);
    }
  }
}
