CREATE SCHEMA IF NOT EXISTS operacionesGas;
CREATE TABLE IF NOT EXISTS operacionesGas.InformeDiarioGas (
    FechaInforme date,
    IdTeam int NOT NULL,
    IdEstado int NOT NULL,
    IdTipoOperacion int NOT NULL,
    IdProvincia int,
    CodigoOperario varchar(255),
    Operario varchar(255),
    IdResultadoIntervencion int,
    IdMotivoFracaso int,
    FechaInicioTrabajoCasaCliente timestamp,
    FechaFinTrabajoCasaCliente timestamp,
    FechaFinalizacion date,
    FechaCreacionOrdenSGC date,
    Municipio varchar(150),
    PRIMARY KEY (IdTeam, IdEstado, IdTipoOperacion)
);
