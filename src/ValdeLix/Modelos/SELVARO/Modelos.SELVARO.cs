/*
 * Holds the state of one NFe batch across its send and its receipt query: the send message, the
 * send reply, the receipt query and its reply, plus the status codes, texts, receipt number and
 * timestamp copied from those replies. The versioned constructor picks the message classes that
 * match the schema version string. addEnviNFe then appends documents to the send message's NFe
 * array, choosing the array element type from that same stored version string. Callers must
 * therefore build through the versioned constructor, or assign enviNFe, before adding documents;
 * the remaining properties only store values that other code sets and reads.
 */
using System;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
   /// <summary>
   /// Marking the class serializable lets binary serialization carry every private field below,
   /// including the four message objects.
   /// </summary>
   [Serializable()]
   public class NFeLoteSW
   {
      private string sIdLote;
      private bool bConsultaPendente;
      private string sNRec;
      private string sTpAmb;
      /// <summary>
      /// Typed as dynamic so that addEnviNFe can read and replace the NFe array on whichever
      /// versioned TEnviNFe is stored, without casting to each version's type.
      /// </summary>
      private dynamic oEnviNFe;
      /// <summary>
      /// Holds the versioned send reply built by the constructor; its concrete type depends on the
      /// schema version.
      /// </summary>
      private object oRetEnviNFe;
      /// <summary>
      /// Stays at DateTime.MinValue until a caller assigns it.
      /// </summary>
      private DateTime dDhRecbtoRetEnviNFe;
      private string sCStatRetEnviNFe;
      private string sXMotivoRetEnviNFe;
      /// <summary>
      /// Receipt query message and its reply, kept as object because their concrete types change
      /// with the schema version.
      /// </summary>
      private object oConsReciNFe;
      private object oRetConsReciNFe;
      private string sCStatRetConsReciNFe;
      private string sXMotivoRetConsReciNFe;
      /// <summary>
      /// Read again by addEnviNFe on every call, so it must keep naming the same version that built
      /// oEnviNFe.
      /// </summary>
      private string sVersaoSchema;

      /// <summary>
      /// Leaves every field at its default, so oEnviNFe is null and addEnviNFe does nothing until
      /// enviNFe is assigned.
      /// </summary>
      public NFeLoteSW()
      {
      }

      /// <summary>
      /// Stores the version string first, then builds all four message objects from one namespace,
      /// so the send message, the query and both replies always share a single schema version.
      /// </summary>
      public NFeLoteSW(string versaoSchema)
      {
         try
         {
            this.sVersaoSchema = versaoSchema;

			   // A version without a case here reaches the default branch, which throws
			   // ExceptionSW containing the version string that was passed in.
			   switch (ModelosGenerico.getVersaoSchema(versaoSchema))
			   {
				   case versaoSchemaSEFAZ.versaoPL_005a:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_005d:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_006g:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_006j:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_006n:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_006r:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_006s:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetConsReciNFe();
					   break;
				   case versaoSchemaSEFAZ.versaoPL_008b:
					   this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TEnviNFe();
					   this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetEnviNFe();
					   this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TConsReciNFe();
					   this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetConsReciNFe();
					   break;
            		case versaoSchemaSEFAZ.versaoPL_008d:
				        this.oEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TEnviNFe();
				        this.oRetEnviNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetEnviNFe();
				        this.oConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TConsReciNFe();
				        this.oRetConsReciNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetConsReciNFe();
				        break;
				   default:
					   throw new ExceptionSW("NFeLoteSW - Versão do leiaute não implementada ['" + versaoSchema + "'].");
			   }

         }
         catch (ExceptionSW ex)
         {
            // An ExceptionSW, including the unsupported-version error above, is rethrown as it is,
            // so it is not wrapped a second time by the general handler below.
            throw ex;
         }
         catch (Exception ex)
         {
            // Any other failure is wrapped in ExceptionSW, so callers only have to handle that
            // type; a line feed is placed between the context and the original message.
            throw new ExceptionSW("NFeLoteSW.NFeLoteSW - Erro ao atribuir parâmetros." + '\n' + ex.Message);
         }
      }

      /// <summary>
      /// Appends one document to the batch's NFe array. NFeSefaz has to be the TNFe of the batch's
      /// own version; otherwise storing it into the typed array fails at run time. That error is
      /// not wrapped in ExceptionSW. If oEnviNFe is null, the call returns without doing anything.
      /// </summary>
      public void addEnviNFe(dynamic NFeSefaz)
      {
         if (this.oEnviNFe != null)
         {
            // Chooses between growing an existing array and creating the first one; a null array
            // and an empty array are both handled by the else branch.
            if (this.oEnviNFe.NFe != null && this.oEnviNFe.NFe.Length > 0)
            {
               // The element type for Array.Resize comes from the stored version string and has to
               // match the array type created in the constructor.
               switch (ModelosGenerico.getVersaoSchema(this.sVersaoSchema))
               {
                  case versaoSchemaSEFAZ.versaoPL_005a:
                     // The array is copied into a local because Array.Resize needs a ref variable,
                     // and the dynamic property cannot be passed by ref.
                     ValdeLix.Modelos.MSEFAZ.PL_005a.TNFe[] nfe005a = this.oEnviNFe.NFe;
                     // Array.Resize allocates a new array, copies the old elements and updates
                     // only the local reference. Example: with 2 documents, it yields a 3-slot
                     // array whose index 2 is still null.
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_005a.TNFe>(ref nfe005a, this.oEnviNFe.NFe.Length + 1);
                     // Writing the new array back is required; without it the property keeps the
                     // old 2-slot array and the next line writes into the wrong array.
                     this.oEnviNFe.NFe = nfe005a;
                     // Fills the last slot, which Resize left null; with the example above this is
                     // index 2.
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_005d:
                     ValdeLix.Modelos.MSEFAZ.PL_005d.TNFe[] nfe005d = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_005d.TNFe>(ref nfe005d, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe005d;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006g:
                     ValdeLix.Modelos.MSEFAZ.PL_006g.TNFe[] nfe006g = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_006g.TNFe>(ref nfe006g, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe006g;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006j:
                     ValdeLix.Modelos.MSEFAZ.PL_006j.TNFe[] nfe006j = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_006j.TNFe>(ref nfe006j, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe006j;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006n:
                     ValdeLix.Modelos.MSEFAZ.PL_006n.TNFe[] nfe006n = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_006n.TNFe>(ref nfe006n, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe006n;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006r:
                     ValdeLix.Modelos.MSEFAZ.PL_006r.TNFe[] nfe006r = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_006r.TNFe>(ref nfe006r, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe006r;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006s:
                     ValdeLix.Modelos.MSEFAZ.PL_006s.TNFe[] nfe006s = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_006s.TNFe>(ref nfe006s, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe006s;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_008b:
                     ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe[] nfe008b = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe>(ref nfe008b, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe008b;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_008d:
                     ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe[] nfe008d = this.oEnviNFe.NFe;
                     Array.Resize<ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe>(ref nfe008d, this.oEnviNFe.NFe.Length + 1);
                     this.oEnviNFe.NFe = nfe008d;
                     this.oEnviNFe.NFe[this.oEnviNFe.NFe.Length - 1] = NFeSefaz;
                     break;
                  // Reached only if the stored version string no longer matches any supported
                  // case, for example after versaoSchema was reassigned.
                  default:
                     throw new ExceptionSW("NFeLoteSW - Versão do leiaute não implementada ['" + this.sVersaoSchema + "'].");
               }
            }
            else
            {
               // Starts a new single-element array, so the first document always lands at index 0
               // and later calls grow the array one slot at a time.
               switch (ModelosGenerico.getVersaoSchema(this.sVersaoSchema))
               {
                  case versaoSchemaSEFAZ.versaoPL_005a:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_005d:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006g:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006j:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006n:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006r:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_006s:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_008b:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  case versaoSchemaSEFAZ.versaoPL_008d:
                     this.oEnviNFe.NFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe[1];
                     this.oEnviNFe.NFe[0] = NFeSefaz;
                     break;
                  default:
                     throw new ExceptionSW("NFeLoteSW - Versão do leiaute não implementada ['" + this.sVersaoSchema + "'].");
               }
            }
         }
      }

      public string idLote
      {
         get { return this.sIdLote; }
         set { this.sIdLote = value; }
      }

      /// <summary>
      /// A plain flag; no code in this class sets it or reads it.
      /// </summary>
      public bool consultaPendente
      {
         get { return this.bConsultaPendente; }
         set { this.bConsultaPendente = value; }
      }

      /// <summary>
      /// Receipt number; it is stored here only when a caller sets it.
      /// </summary>
      public string nRec
      {
         get { return this.sNRec; }
         set { this.sNRec = value; }
      }

      public string tpAmb
      {
         get { return this.sTpAmb; }
         set { this.sTpAmb = value; }
      }

      public DateTime dhRecbtoRetEnviNFe
      {
         get { return this.dDhRecbtoRetEnviNFe; }
         set { this.dDhRecbtoRetEnviNFe = value; }
      }

      public string cStatRetEnviNFe
      {
         get { return this.sCStatRetEnviNFe; }
         set { this.sCStatRetEnviNFe = value; }
      }

      public string xMotivoRetEnviNFe
      {
         get { return this.sXMotivoRetEnviNFe; }
         set { this.sXMotivoRetEnviNFe = value; }
      }

      /// <summary>
      /// Exposed as object even though the field is dynamic. Any value assigned here must have an
      /// NFe array property, because addEnviNFe reads and replaces that array on it.
      /// </summary>
      public object enviNFe
      {
         get { return this.oEnviNFe; }
         set { this.oEnviNFe = value; }
      }

      /// <summary>
      /// Replaces the reply object built by the constructor; the string and date properties are not
      /// refreshed from it.
      /// </summary>
      public object retEnviNFe
      {
         get { return this.oRetEnviNFe; }
         set { this.oRetEnviNFe = value; }
      }

      public string cStatRetConsReciNFe
      {
         get { return this.sCStatRetConsReciNFe; }
         set { this.sCStatRetConsReciNFe = value; }
      }

      public string xMotivoRetConsReciNFe
      {
         get { return this.sXMotivoRetConsReciNFe; }
         set { this.sXMotivoRetConsReciNFe = value; }
      }

      public object consReciNFe
      {
         get { return this.oConsReciNFe; }
         set { this.oConsReciNFe = value; }
      }

      /// <summary>
      /// Like retEnviNFe, assigning it changes only the object; cStatRetConsReciNFe and
      /// xMotivoRetConsReciNFe keep whatever was last set.
      /// </summary>
      public object retConsReciNFe
      {
         get { return this.oRetConsReciNFe; }
         set { this.oRetConsReciNFe = value; }
      }

      /// <summary>
      /// The setter changes only the string; the four message objects are not rebuilt. addEnviNFe
      /// still reads this value to choose the array type, so it must stay equal to the version used
      /// at construction.
      /// </summary>
      public string versaoSchema
      {
         get { return this.sVersaoSchema; }
         set { this.sVersaoSchema = value; }
      }
   }
}
