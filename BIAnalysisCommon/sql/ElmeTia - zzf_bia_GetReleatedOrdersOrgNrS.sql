-- inDodatki - Analizy BI: numer oryginalny zamówienia od klienta (ZK), z którego powstał dokument.
CREATE OR ALTER VIEW zzf_bia_GetReleatedOrdersOrgNr AS
SELECT d.dok_Id AS dok_Id, z.dok_NrPelnyOryg AS Value FROM dok__Dokument d JOIN dok__Dokument z ON z.dok_Id = d.dok_DoDokId AND z.dok_Typ = 16;
