-- inDodatki - Analizy BI: zestawienie przyjęć magazynowych (MM 9, PZ 10, PW 12, ZPZ 35), pozycja dokumentu w wierszu.
CREATE OR ALTER PROCEDURE sp_bia_WarehouseReceive @DateFrom DATETIME, @DateTo DATETIME, @UserId INT AS
SELECT v.*, v.ob_WartNetto - v.ob_WartMag AS profit, v.CustomerAttendant AS attendant
FROM vw_bia_DocumentPositions v
WHERE v.dok_Typ IN (9, 10, 12, 35) AND v.dok_DataWyst BETWEEN @DateFrom AND @DateTo
 AND (@UserId = 0 OR v.dok_MagId IN (SELECT WarehouseId FROM vw_bia_UserWarehouses WHERE UserId = @UserId))
ORDER BY v.dok_DataWyst, v.ob_Id
