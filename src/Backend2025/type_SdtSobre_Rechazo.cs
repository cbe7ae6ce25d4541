using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /* A line of the level Rechazo: a DGI rejection of the Sobre. A line that a caller creates is new (mode INS), and
      setting its motivo or glosa marks it modified, so that the business component saves it. */
   public class SdtSobre_Rechazo : GxSilentTrnSdt
   {
      protected string gxTv_SdtSobre_Rechazo_Mode = "INS" ;
      protected short gxTv_SdtSobre_Rechazo_Modified ;
      protected string gxTv_SdtSobre_Rechazo_Sobremotivo = "" ;
      protected string gxTv_SdtSobre_Rechazo_Sobreglosa = "" ;
      protected string gxTv_SdtSobre_Rechazo_Sobremotivo_Z = "" ;
      protected string gxTv_SdtSobre_Rechazo_Sobreglosa_Z = "" ;

      public SdtSobre_Rechazo( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Mode { get { return gxTv_SdtSobre_Rechazo_Mode ; } set { gxTv_SdtSobre_Rechazo_Mode = value ; } }
      public short gxTpr_Modified { get { return gxTv_SdtSobre_Rechazo_Modified ; } set { gxTv_SdtSobre_Rechazo_Modified = value ; } }
      public string gxTpr_Sobremotivo { get { return gxTv_SdtSobre_Rechazo_Sobremotivo ; } set { gxTv_SdtSobre_Rechazo_Modified = 1 ; gxTv_SdtSobre_Rechazo_Sobremotivo = value ; } }
      public string gxTpr_Sobreglosa { get { return gxTv_SdtSobre_Rechazo_Sobreglosa ; } set { gxTv_SdtSobre_Rechazo_Modified = 1 ; gxTv_SdtSobre_Rechazo_Sobreglosa = value ; } }
      public string gxTpr_Sobremotivo_Z { get { return gxTv_SdtSobre_Rechazo_Sobremotivo_Z ; } set { gxTv_SdtSobre_Rechazo_Sobremotivo_Z = value ; } }
      public string gxTpr_Sobreglosa_Z { get { return gxTv_SdtSobre_Rechazo_Sobreglosa_Z ; } set { gxTv_SdtSobre_Rechazo_Sobreglosa_Z = value ; } }

   }

}
