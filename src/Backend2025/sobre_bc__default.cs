/* The SQL of the cursors that sobre_bc executes, by number; the comments name them as sobre_bc does. */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class sobre_bc__default : IDataStoreHelper
   {
      /// <summary>
      /// Builds the statements from three shared pieces and returns them in one array. Position 0
      /// holds BC00092 and position 18 holds BC000920, so adding or removing an entry moves every
      /// later cursor.
      /// </summary>
      public string[] getCursors( )
      {
         // Each piece starts with a space, so it can follow a table name directly. For example,
         // "DELETE FROM Sobre" + sobreKey gives "DELETE FROM Sobre WHERE EmpresaId = @EmpresaId
         // AND SobreId = @SobreId".
         string sobreKey = " WHERE EmpresaId = @EmpresaId AND SobreId = @SobreId" ;
         // Adds SobreMotivo to the Sobre key, so these statements touch a single rejection line of
         // one Sobre.
         string rechazoKey = sobreKey + " AND SobreMotivo = @SobreMotivo" ;
         // Already carries its WHERE clause, so the cursors that use it append nothing. Its
         // columns follow the INSERT of BC00099 in the same order, ending with EmpresaId.
         string selectSobre = "SELECT SobreId, SobreFecha, SobreFechaHora, SobreXMLGenerado, SobreIdReceptor, SobreEnviado, SobreEstado, SobreConsultaParm, SobreConsultaFechaHora, SobreConsultaRealizada, SobreRespuestaDGI, SobreConsultaRespuestaDGI, SobreErrorWS, SobreIdUnico, SobreFechaInvocaWS, EmpresaId FROM Sobre" + sobreKey ;
         // Has no WHERE clause, so each use appends either rechazoKey for one line or sobreKey for
         // all lines of a Sobre.
         string selectRechazo = "SELECT EmpresaId, SobreId, SobreMotivo, SobreGlosa FROM SobreRechazoDGI" ;
         string selectEmpresa = "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId" ;
         // Several numbers share the same text, such as BC00094, BC00095, BC00097 and BC000913,
         // and each still keeps its own slot. BC000912 reads at most one FECab row with the
         // Sobre's key because of LIMIT 1. BC000919 returns every line of a Sobre, sorted by
         // SobreMotivo.
         return new string[] {
            /* BC00092 */ selectRechazo + rechazoKey,
            /* BC00093 */ selectRechazo + rechazoKey,
            /* BC00094 */ selectSobre,
            /* BC00095 */ selectSobre,
            /* BC00096 */ selectEmpresa,
            /* BC00097 */ selectSobre,
            /* BC00098 */ "SELECT EmpresaId, SobreId FROM Sobre" + sobreKey,
            /* BC00099 */ "INSERT INTO Sobre (SobreId, SobreFecha, SobreFechaHora, SobreXMLGenerado, SobreIdReceptor, SobreEnviado, SobreEstado, SobreConsultaParm, SobreConsultaFechaHora, SobreConsultaRealizada, SobreRespuestaDGI, SobreConsultaRespuestaDGI, SobreErrorWS, SobreIdUnico, SobreFechaInvocaWS, EmpresaId) VALUES (@SobreId, @SobreFecha, @SobreFechaHora, @SobreXMLGenerado, @SobreIdReceptor, @SobreEnviado, @SobreEstado, @SobreConsultaParm, @SobreConsultaFechaHora, @SobreConsultaRealizada, @SobreRespuestaDGI, @SobreConsultaRespuestaDGI, @SobreErrorWS, @SobreIdUnico, @SobreFechaInvocaWS, @EmpresaId)",
            /* BC000910 */ "UPDATE Sobre SET SobreFecha = @SobreFecha, SobreFechaHora = @SobreFechaHora, SobreXMLGenerado = @SobreXMLGenerado, SobreIdReceptor = @SobreIdReceptor, SobreEnviado = @SobreEnviado, SobreEstado = @SobreEstado, SobreConsultaParm = @SobreConsultaParm, SobreConsultaFechaHora = @SobreConsultaFechaHora, SobreConsultaRealizada = @SobreConsultaRealizada, SobreRespuestaDGI = @SobreRespuestaDGI, SobreConsultaRespuestaDGI = @SobreConsultaRespuestaDGI, SobreErrorWS = @SobreErrorWS, SobreIdUnico = @SobreIdUnico, SobreFechaInvocaWS = @SobreFechaInvocaWS" + sobreKey,
            /* BC000911 */ "DELETE FROM Sobre" + sobreKey,
            /* BC000912 */ "SELECT EmpresaId, FEFechaAlta, FECabId FROM FECab" + sobreKey + " ORDER BY EmpresaId, FEFechaAlta, FECabId LIMIT 1",
            /* BC000913 */ selectSobre,
            /* BC000914 */ selectRechazo + rechazoKey,
            /* BC000915 */ "SELECT EmpresaId, SobreId, SobreMotivo FROM SobreRechazoDGI" + rechazoKey,
            /* BC000916 */ "INSERT INTO SobreRechazoDGI (EmpresaId, SobreId, SobreMotivo, SobreGlosa) VALUES (@EmpresaId, @SobreId, @SobreMotivo, @SobreGlosa)",
            /* BC000917 */ "UPDATE SobreRechazoDGI SET SobreGlosa = @SobreGlosa" + rechazoKey,
            /* BC000918 */ "DELETE FROM SobreRechazoDGI" + rechazoKey,
            /* BC000919 */ selectRechazo + sobreKey + " ORDER BY SobreMotivo",
            /* BC000920 */ selectEmpresa
         };
      }

   }

}
