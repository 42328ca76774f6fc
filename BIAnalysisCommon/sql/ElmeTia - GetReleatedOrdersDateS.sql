-- inDodatki - Analizy BI: data wystawienia zamówienia od klienta (ZK), z którego powstał dokument.
CREATE OR ALTER VIEW zzf_bia_GetReleatedOrdersDate AS
SELECT d.dok_Id AS dok_Id, z.dok_DataWyst AS Value FROM dok__Dokument d JOIN dok__Dokument z ON z.dok_Id = d.dok_DoDokId AND z.dok_Typ = 16;
