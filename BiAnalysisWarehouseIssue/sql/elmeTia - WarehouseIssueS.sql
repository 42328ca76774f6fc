-- inDodatki - Analizy BI: zestawienie wydań magazynowych (MM 9, WZ 11, RW 13, ZWZ 36), pozycja dokumentu w wierszu;
-- z @UseBasicUnitOfMeasure ilość i jednostka w podstawowej jednostce miary towaru.
CREATE OR ALTER PROCEDURE sp_bia_WarehouseIssue @DateFrom DATETIME, @DateTo DATETIME, @UseBasicUnitOfMeasure BIT, @UserId INT AS
SELECT v.*, v.CustomerAttendant AS attendant,
 CASE WHEN @UseBasicUnitOfMeasure = 1 THEN v.ob_IloscMag ELSE v.ob_Ilosc END AS Quantity,
 CASE WHEN @UseBasicUnitOfMeasure = 1 THEN v.tw_JednMiary ELSE v.ob_Jm END AS UnitOfMeasure,
 v.ob_IloscMag AS QuantityInBasicUnitOfMeasure
FROM vw_bia_DocumentPositions v
WHERE v.dok_Typ IN (9, 11, 13, 36) AND v.dok_DataWyst BETWEEN @DateFrom AND @DateTo
 AND (@UserId = 0 OR v.dok_MagId IN (SELECT WarehouseId FROM vw_bia_UserWarehouses WHERE UserId = @UserId))
ORDER BY v.dok_DataWyst, v.ob_Id
