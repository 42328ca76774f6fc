-- inDodatki - Analizy BI: zestawienie sprzedaży (faktury FS 2 i paragony PA 21), pozycja dokumentu w wierszu.
CREATE OR ALTER PROCEDURE sp_bia_Sales @DateFrom DATETIME, @DateTo DATETIME, @UserId INT, @ShowOrders BIT AS
SELECT v.*, v.adr_NIP AS cust_vatcode, v.ob_WartNetto - v.ob_WartMag AS profit,
 CASE WHEN @ShowOrders = 1 THEN nr.Value END AS dok_DoDokNrPelny,
 CASE WHEN @ShowOrders = 1 THEN org.Value END AS dok_NrPelnyOryg,
 CASE WHEN @ShowOrders = 1 THEN dt.Value END AS dok_DoDokDataWyst
FROM vw_bia_DocumentPositions v
 LEFT JOIN zzf_bia_GetReleatedOrdersNr nr ON nr.dok_Id = v.dok_Id
 LEFT JOIN zzf_bia_GetReleatedOrdersOrgNr org ON org.dok_Id = v.dok_Id
 LEFT JOIN zzf_bia_GetReleatedOrdersDate dt ON dt.dok_Id = v.dok_Id
WHERE v.dok_Typ IN (2, 21) AND v.dok_DataWyst BETWEEN @DateFrom AND @DateTo
 AND (@UserId = 0 OR v.dok_MagId IN (SELECT WarehouseId FROM vw_bia_UserWarehouses WHERE UserId = @UserId))
ORDER BY v.dok_DataWyst, v.ob_Id
