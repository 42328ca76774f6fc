-- inDodatki - Analizy BI: zestawienie zakupów (faktury zakupu FZ 1), pozycja dokumentu w wierszu.
CREATE OR ALTER PROCEDURE sp_bia_Purchases @DateFrom DATETIME, @DateTo DATETIME, @UserId INT AS
SELECT v.*, v.ob_WartBrutto AS ob_WartoscBrutto, v.ob_WartNetto - v.ob_WartMag AS profit, v.CustomerAttendant AS attendant
FROM vw_bia_DocumentPositions v
WHERE v.dok_Typ = 1 AND v.dok_DataWyst BETWEEN @DateFrom AND @DateTo
 AND (@UserId = 0 OR v.dok_MagId IN (SELECT WarehouseId FROM vw_bia_UserWarehouses WHERE UserId = @UserId))
ORDER BY v.dok_DataWyst, v.ob_Id
