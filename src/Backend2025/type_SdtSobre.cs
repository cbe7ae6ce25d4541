/*
 * Holds one Sobre for the business component sobre_bc. Each attribute is a field behind a gxTpr_
 * property, twelve of them also have a _Z copy, three have a _N null flag, and the Sobre carries a
 * collection of Rechazo lines. The getters and setters only store and return values. The only
 * extra logic is in the setters of Sobreid, Sobreidunico and Sobrefechainvocaws, which touch their
 * flags. The tests read and fill the object through Save, Check, LoadKey and GetInsDefault, and
 * LoadKey takes the key as Empresaid, then Sobreid.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /* The transaction Sobre as a business component's SDT: an envelope of electronic invoices sent to the DGI. Setting a
      nullable attribute's value clears its null flag (_N). */
   public class SdtSobre : GxSilentTrnSdt
   {
      /// <summary>
      /// Starts empty. The tests expect the component to set it to UPD after a successful Save or
      /// LoadKey, and to INS after a LoadKey that finds no row.
      /// </summary>
      protected string gxTv_SdtSobre_Mode = "" ;
      /// <summary>
      /// First part of the key. It must name an existing Empresa, so Empresaid 9 on a database
      /// holding only Empresa 1 is refused with ForeignKeyNotFound.
      /// </summary>
      protected long gxTv_SdtSobre_Empresaid ;
      /// <summary>
      /// Second part of the key. Saving a key that is already stored fails with
      /// DuplicatePrimaryKey, and LoadKey (1, 999) finds nothing when only (1, 100) exists.
      /// </summary>
      protected long gxTv_SdtSobre_Sobreid ;
      /// <summary>
      /// Kept as a date: loaded back, it carries midnight, as in 2025-03-14 00:00:00. A date such
      /// as 1700-01-01 is refused as out of range.
      /// </summary>
      protected DateTime gxTv_SdtSobre_Sobrefecha ;
      protected DateTime gxTv_SdtSobre_Sobrefechahora ;
      /// <summary>
      /// Like Sobrerespuestadgi, Sobreconsultarespuestadgi and Sobreerrorws, it has no _Z copy and
      /// no null flag.
      /// </summary>
      protected string gxTv_SdtSobre_Sobrexmlgenerado = "" ;
      protected long gxTv_SdtSobre_Sobreidreceptor ;
      protected short gxTv_SdtSobre_Sobreenviado ;
      protected string gxTv_SdtSobre_Sobreestado = "" ;
      protected string gxTv_SdtSobre_Sobreconsultaparm = "" ;
      protected DateTime gxTv_SdtSobre_Sobreconsultafechahora ;
      protected short gxTv_SdtSobre_Sobreconsultarealizada ;
      protected string gxTv_SdtSobre_Sobrerespuestadgi = "" ;
      protected string gxTv_SdtSobre_Sobreconsultarespuestadgi = "" ;
      protected string gxTv_SdtSobre_Sobreerrorws = "" ;
      protected string gxTv_SdtSobre_Sobreidunico = "" ;
      /// <summary>
      /// Nullable: while Sobrefechainvocaws_N is 1, the row stores NULL. A load of such a row gives
      /// DateTime.MinValue with the flag at 1.
      /// </summary>
      protected DateTime gxTv_SdtSobre_Sobrefechainvocaws ;
      /// <summary>
      /// The _Z fields hold a second copy of each value. After LoadKey, the tests expect every _Z
      /// to equal its current value.
      /// </summary>
      protected long gxTv_SdtSobre_Empresaid_Z ;
      protected long gxTv_SdtSobre_Sobreid_Z ;
      protected DateTime gxTv_SdtSobre_Sobrefecha_Z ;
      protected DateTime gxTv_SdtSobre_Sobrefechahora_Z ;
      protected long gxTv_SdtSobre_Sobreidreceptor_Z ;
      protected short gxTv_SdtSobre_Sobreenviado_Z ;
      protected string gxTv_SdtSobre_Sobreestado_Z = "" ;
      protected string gxTv_SdtSobre_Sobreconsultaparm_Z = "" ;
      protected DateTime gxTv_SdtSobre_Sobreconsultafechahora_Z ;
      protected short gxTv_SdtSobre_Sobreconsultarealizada_Z ;
      protected string gxTv_SdtSobre_Sobreidunico_Z = "" ;
      protected DateTime gxTv_SdtSobre_Sobrefechainvocaws_Z ;
      /// <summary>
      /// A null flag is 1 when the attribute is null and 0 when it holds a value. A freshly built
      /// object has all three flags at 0.
      /// </summary>
      protected short gxTv_SdtSobre_Sobreid_N ;
      protected short gxTv_SdtSobre_Sobreidunico_N ;
      protected short gxTv_SdtSobre_Sobrefechainvocaws_N ;
      /// <summary>
      /// Created with the object and never replaced, since gxTpr_Rechazo has no setter, so callers
      /// change its lines in place.
      /// </summary>
      protected GXBCLevelCollection<SdtSobre_Rechazo> gxTv_SdtSobre_Rechazo = new GXBCLevelCollection<SdtSobre_Rechazo>() ;

      /// <summary>
      /// The context goes to the base class, and the tests build each Rechazo line with its Sobre's
      /// context.
      /// </summary>
      public SdtSobre( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Mode { get { return gxTv_SdtSobre_Mode ; } set { gxTv_SdtSobre_Mode = value ; } }
      public long gxTpr_Empresaid { get { return gxTv_SdtSobre_Empresaid ; } set { gxTv_SdtSobre_Empresaid = value ; } }
      public long gxTpr_Sobreid { get { return gxTv_SdtSobre_Sobreid ; } set { gxTv_SdtSobre_Sobreid_N = 0 ; gxTv_SdtSobre_Sobreid = value ; } }
      public DateTime gxTpr_Sobrefecha { get { return gxTv_SdtSobre_Sobrefecha ; } set { gxTv_SdtSobre_Sobrefecha = value ; } }
      public DateTime gxTpr_Sobrefechahora { get { return gxTv_SdtSobre_Sobrefechahora ; } set { gxTv_SdtSobre_Sobrefechahora = value ; } }
      public string gxTpr_Sobrexmlgenerado { get { return gxTv_SdtSobre_Sobrexmlgenerado ; } set { gxTv_SdtSobre_Sobrexmlgenerado = value ; } }
      public long gxTpr_Sobreidreceptor { get { return gxTv_SdtSobre_Sobreidreceptor ; } set { gxTv_SdtSobre_Sobreidreceptor = value ; } }
      public short gxTpr_Sobreenviado { get { return gxTv_SdtSobre_Sobreenviado ; } set { gxTv_SdtSobre_Sobreenviado = value ; } }
      public string gxTpr_Sobreestado { get { return gxTv_SdtSobre_Sobreestado ; } set { gxTv_SdtSobre_Sobreestado = value ; } }
      public string gxTpr_Sobreconsultaparm { get { return gxTv_SdtSobre_Sobreconsultaparm ; } set { gxTv_SdtSobre_Sobreconsultaparm = value ; } }
      public DateTime gxTpr_Sobreconsultafechahora { get { return gxTv_SdtSobre_Sobreconsultafechahora ; } set { gxTv_SdtSobre_Sobreconsultafechahora = value ; } }
      public short gxTpr_Sobreconsultarealizada { get { return gxTv_SdtSobre_Sobreconsultarealizada ; } set { gxTv_SdtSobre_Sobreconsultarealizada = value ; } }
      public string gxTpr_Sobrerespuestadgi { get { return gxTv_SdtSobre_Sobrerespuestadgi ; } set { gxTv_SdtSobre_Sobrerespuestadgi = value ; } }
      public string gxTpr_Sobreconsultarespuestadgi { get { return gxTv_SdtSobre_Sobreconsultarespuestadgi ; } set { gxTv_SdtSobre_Sobreconsultarespuestadgi = value ; } }
      public string gxTpr_Sobreerrorws { get { return gxTv_SdtSobre_Sobreerrorws ; } set { gxTv_SdtSobre_Sobreerrorws = value ; } }
      public string gxTpr_Sobreidunico { get { return gxTv_SdtSobre_Sobreidunico ; } set { gxTv_SdtSobre_Sobreidunico_N = 0 ; gxTv_SdtSobre_Sobreidunico = value ; } }
      /// <summary>
      /// Assigning a date resets the flag to 0, so a null date needs the flag set to 1 after any
      /// assignment. NewSobre sets only the flag, and the saved row then has SobreFechaInvocaWS
      /// NULL.
      /// </summary>
      public DateTime gxTpr_Sobrefechainvocaws { get { return gxTv_SdtSobre_Sobrefechainvocaws ; } set { gxTv_SdtSobre_Sobrefechainvocaws_N = 0 ; gxTv_SdtSobre_Sobrefechainvocaws = value ; } }
      public long gxTpr_Empresaid_Z { get { return gxTv_SdtSobre_Empresaid_Z ; } set { gxTv_SdtSobre_Empresaid_Z = value ; } }
      public long gxTpr_Sobreid_Z { get { return gxTv_SdtSobre_Sobreid_Z ; } set { gxTv_SdtSobre_Sobreid_Z = value ; } }
      public DateTime gxTpr_Sobrefecha_Z { get { return gxTv_SdtSobre_Sobrefecha_Z ; } set { gxTv_SdtSobre_Sobrefecha_Z = value ; } }
      public DateTime gxTpr_Sobrefechahora_Z { get { return gxTv_SdtSobre_Sobrefechahora_Z ; } set { gxTv_SdtSobre_Sobrefechahora_Z = value ; } }
      public long gxTpr_Sobreidreceptor_Z { get { return gxTv_SdtSobre_Sobreidreceptor_Z ; } set { gxTv_SdtSobre_Sobreidreceptor_Z = value ; } }
      public short gxTpr_Sobreenviado_Z { get { return gxTv_SdtSobre_Sobreenviado_Z ; } set { gxTv_SdtSobre_Sobreenviado_Z = value ; } }
      public string gxTpr_Sobreestado_Z { get { return gxTv_SdtSobre_Sobreestado_Z ; } set { gxTv_SdtSobre_Sobreestado_Z = value ; } }
      public string gxTpr_Sobreconsultaparm_Z { get { return gxTv_SdtSobre_Sobreconsultaparm_Z ; } set { gxTv_SdtSobre_Sobreconsultaparm_Z = value ; } }
      public DateTime gxTpr_Sobreconsultafechahora_Z { get { return gxTv_SdtSobre_Sobreconsultafechahora_Z ; } set { gxTv_SdtSobre_Sobreconsultafechahora_Z = value ; } }
      public short gxTpr_Sobreconsultarealizada_Z { get { return gxTv_SdtSobre_Sobreconsultarealizada_Z ; } set { gxTv_SdtSobre_Sobreconsultarealizada_Z = value ; } }
      public string gxTpr_Sobreidunico_Z { get { return gxTv_SdtSobre_Sobreidunico_Z ; } set { gxTv_SdtSobre_Sobreidunico_Z = value ; } }
      public DateTime gxTpr_Sobrefechainvocaws_Z { get { return gxTv_SdtSobre_Sobrefechainvocaws_Z ; } set { gxTv_SdtSobre_Sobrefechainvocaws_Z = value ; } }
      /// <summary>
      /// Setting a flag leaves the value untouched, so a value set earlier stays in the object
      /// while the flag says null.
      /// </summary>
      public short gxTpr_Sobreid_N { get { return gxTv_SdtSobre_Sobreid_N ; } set { gxTv_SdtSobre_Sobreid_N = value ; } }
      public short gxTpr_Sobreidunico_N { get { return gxTv_SdtSobre_Sobreidunico_N ; } set { gxTv_SdtSobre_Sobreidunico_N = value ; } }
      public short gxTpr_Sobrefechainvocaws_N { get { return gxTv_SdtSobre_Sobrefechainvocaws_N ; } set { gxTv_SdtSobre_Sobrefechainvocaws_N = value ; } }

      public GXBCLevelCollection<SdtSobre_Rechazo> gxTpr_Rechazo { get { return gxTv_SdtSobre_Rechazo ; } }

   }

}
