-- inDodatki - Analizy BI: magazyny dostępne dla użytkownika (parametr "tylko dostępne magazyny").
CREATE OR ALTER VIEW vw_bia_UserWarehouses AS
SELECT um_UzytkownikId AS UserId, um_MagazynId AS WarehouseId FROM pd_UzytkownikMagazyn;
