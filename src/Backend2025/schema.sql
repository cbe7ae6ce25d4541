CREATE TABLE IF NOT EXISTS Empresa (
   EmpresaId INTEGER NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS Sobre (
   EmpresaId INTEGER NOT NULL,
   SobreId INTEGER NOT NULL,
   SobreFecha DATE NOT NULL,
   SobreFechaHora DATETIME NOT NULL,
   SobreXMLGenerado TEXT NOT NULL,
   SobreIdReceptor INTEGER NOT NULL,
   SobreEnviado SMALLINT NOT NULL,
   SobreEstado TEXT NOT NULL,
   SobreConsultaParm TEXT NOT NULL,
   SobreConsultaFechaHora DATETIME NOT NULL,
   SobreConsultaRealizada SMALLINT NOT NULL,
   SobreRespuestaDGI TEXT NOT NULL,
   SobreConsultaRespuestaDGI TEXT NOT NULL,
   SobreErrorWS TEXT NOT NULL,
   SobreIdUnico TEXT,
   SobreFechaInvocaWS DATETIME,
   PRIMARY KEY (EmpresaId, SobreId)
);

CREATE TABLE IF NOT EXISTS SobreRechazoDGI (
   EmpresaId INTEGER NOT NULL,
   SobreId INTEGER NOT NULL,
   SobreMotivo TEXT NOT NULL,
   SobreGlosa TEXT NOT NULL,
   PRIMARY KEY (EmpresaId, SobreId, SobreMotivo)
);

CREATE TABLE IF NOT EXISTS FECab (
   EmpresaId INTEGER NOT NULL,
   FEFechaAlta DATE NOT NULL,
   FECabId INTEGER NOT NULL,
   SobreId INTEGER,
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);
