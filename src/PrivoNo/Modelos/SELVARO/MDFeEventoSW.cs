/*
 * Holds one MDFe event: its identifiers, schema version, dates, protocol, sequence, environment
 * and status, plus an outgoing event object and a return object whose concrete types depend on the
 * schema version. The versioned constructor stores the event type first, converts the version
 * string and calls Inicializar. Inicializar builds the event tree and attaches the detail item
 * that matches TpEvento. Only the PL_100a schema is handled, and any other version throws. The
 * parameterless constructor leaves every field at its default, so Status, EnvEvento and
 * RetEnvEvento stay null until set through their properties.
 */
namespace PrivoNo.Modelos.SELVARO
{
	using System;

	[Serializable]
	public class MDFeEventoSW
	{
		private int iCodMDFeEvento;

		private int iCodMDFe;

		private string sVersaoSchema;

		private DateTime dDataRegistroEvento;

		private DateTime dDataInclusao;

		private string sNProt;

		private int iSequencia;

		private int iTipoAmbiente;

		private MDFeStatusSW oStatus;

		/// <summary>
		/// Typed dynamic so callers can reach members of whichever schema class Inicializar assigns
		/// without a cast; member lookups on it are resolved at run time.
		/// </summary>
		private dynamic oEnvEvento;

		private dynamic oRetEnvEvento;

		public MDFeEventoSW(string versaoSchema, TipoEvento tpEvento = TipoEvento.Cancelamento)
		{
			try
			{
				// Must be assigned before Inicializar runs, because its switch reads TpEvento to
				// choose the detail item.
				this.TpEvento = tpEvento;
				this.sVersaoSchema = versaoSchema;
				versaoMDFeSefazSchema versao = MDFeEnumerators.VersaoSchemaParaVersaoMDFeSefazSchema(versaoSchema);
				this.Inicializar(versao);
			}
			catch (LibrarySW.ExceptionSW ex)
			{
				throw ex;
			}
		}

		public MDFeEventoSW()
		{
		}

		public TipoEvento TpEvento { get; set; }

		private void Inicializar(versaoMDFeSefazSchema versao)
		{
			try
			{
				this.oStatus = new MDFeStatusSW();
				// Any version other than PL_100a goes to the else branch and throws.
				if (versao == versaoMDFeSefazSchema.versaoPL_100a)
				{
					this.oEnvEvento = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEvento();
					this.oEnvEvento.infEvento = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEventoInfEvento();
					this.oEnvEvento.infEvento.detEvento = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEventoInfEventoDetEvento();
					this.oRetEnvEvento = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TRetEventoInfEvento();
					switch (this.TpEvento)
					{
					// No detail item is created for this event type, so detEvento.Item stays null.
					case TipoEvento.RegistroPassagem:
						break;
					case TipoEvento.Cancelamento:
						((PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEventoInfEventoDetEvento)this.oEnvEvento.infEvento.detEvento).Item = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.evCancMDFe();
						break;
					case TipoEvento.Encerramento:
						((PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEventoInfEventoDetEvento)this.oEnvEvento.infEvento.detEvento).Item = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.evEncMDFe();
						break;
					// Besides the item, the nested condutor object is created here, so condutor is
					// non-null after construction.
					case TipoEvento.InclusaoCondutor:
						((PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEventoInfEventoDetEvento)this.oEnvEvento.infEvento.detEvento).Item = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.evIncCondutorMDFe();
						((dynamic)((PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.TEventoInfEventoDetEvento)this.oEnvEvento.infEvento.detEvento).Item).condutor = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.evIncCondutorMDFeCondutor();
						break;
					}
				}
				else
				{
					// This exception is caught by the general catch below and thrown again with
					// the "Erro[Inicializar]: " prefix and its ToString text.
					throw new Exception("Versão do evento" + versao.ToString());
				}
			}
			catch (LibrarySW.ExceptionSW ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				// ExceptionSW is handled by the earlier catch, so only other exceptions are
				// wrapped here; the original survives only as message text, not as an inner
				// exception.
				throw new Exception("Erro[Inicializar]: " + ex.ToString());
			}
		}

		public int codMDFeEvento
		{
			get
			{
				return this.iCodMDFeEvento;
			}
			set
			{
				this.iCodMDFeEvento = value;
			}
		}

		public int codMDFe
		{
			get
			{
				return this.iCodMDFe;
			}
			set
			{
				this.iCodMDFe = value;
			}
		}

		public string VersaoSchema
		{
			get
			{
				return this.sVersaoSchema;
			}
			set
			{
				this.sVersaoSchema = value;
			}
		}

		public DateTime DataRegistroEvento
		{
			get
			{
				return this.dDataRegistroEvento;
			}
			set
			{
				this.dDataRegistroEvento = value;
			}
		}

		public DateTime DataInclusao
		{
			get
			{
				return this.dDataInclusao;
			}
			set
			{
				this.dDataInclusao = value;
			}
		}

		public int Sequencia
		{
			get
			{
				return this.iSequencia;
			}
			set
			{
				this.iSequencia = value;
			}
		}

		public string nProt
		{
			get
			{
				return this.sNProt;
			}
			set
			{
				this.sNProt = value;
			}
		}

		public int TipoAmbiente
		{
			get
			{
				return this.iTipoAmbiente;
			}
			set
			{
				this.iTipoAmbiente = value;
			}
		}

		public MDFeStatusSW Status
		{
			get
			{
				return this.oStatus;
			}
			set
			{
				this.oStatus = value;
			}
		}

		public dynamic EnvEvento
		{
			get
			{
				return this.oEnvEvento;
			}
			set
			{
				this.oEnvEvento = value;
			}
		}

		public dynamic RetEnvEvento
		{
			get
			{
				return this.oRetEnvEvento;
			}
			set
			{
				this.oRetEnvEvento = value;
			}
		}
	}
}
