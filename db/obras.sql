-- Table Obras of the Default data store. ObrId, the key, sorts byte by byte (collation "C"), as
-- the form compares keys when it moves to the next or previous Obra.
CREATE TABLE IF NOT EXISTS Obras (
   ObrId      text COLLATE "C" NOT NULL PRIMARY KEY,
   ObrNro     numeric(12,0),
   ObrEstado  numeric(1,0),
   ObrDireccO text,
   ObrNroEmpr text,
   ObrNroCont numeric(14,0),
   ObrTipoApo numeric(5,0),
   ObrTipoCon numeric(3,0),
   ObrRazonSo text,
   ObrDireccT text,
   ObrTelTit  text,
   ObrFaxTit  text,
   ObrCodApor numeric(1,0),
   ObrTipoVen numeric(5,0),
   ObrCiuuTit numeric(10,0),
   ObrForma   numeric(1,0),
   ObrDigCont text,
   ObrDeparta text,
   ObrPinFoce text,
   ObrEMail   text,
   ObrPerCont text,
   ObrPorAUC  numeric(5,2),
   ObrPorCCM  numeric(6,2),
   ObrPorAucP numeric(5,2)
);
