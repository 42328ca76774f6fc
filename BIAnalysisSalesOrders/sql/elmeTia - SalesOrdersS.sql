-- inDodatki - Analizy BI: zestawienie zamówień od klientów (ZK 16), pozycja dokumentu w wierszu.
CREATE OR ALTER PROCEDURE sp_bia_SalesOrders @DateFrom DATETIME, @DateTo DATETIME, @UserId INT AS
SELECT v.dok_Id AS DocumentId, v.dok_NrPelny AS DocumentNumber, v.dok_DataWyst AS DocumentDate, v.dok_Status AS DocumentStatus,
 v.dok_Wystawil AS DocumentIssuer, v.kat_Nazwa AS DocumentCategory, v.de_name AS Department,
 v.kh_Symbol AS CustomerSymbol, v.adr_Nazwa AS CustomerName, v.adr_NIP AS CustomerNIP, v.adr_Miejscowosc AS CustomerCity, v.woj_Nazwa AS CustomerVoi,
 v.pa_Nazwa AS CustomerCountry, v.reg_Nazwa AS CustomerRegion, v.grk_Nazwa AS CustomerGroup, v.bra_Nazwa AS CustomerTrade, v.CustomerAttendant,
 v.rec_symbol AS ReceiverSymbol, v.rec_name AS ReceiverName, v.rec_vatcode AS ReceiverNIP, v.rec_city AS ReceiverCity, v.rec_voivodeship AS ReceiverVoi,
 v.rec_country AS ReceiverCountry, v.rec_region AS ReceiverRegion, v.rec_category AS ReceiverGroup, v.rec_trade AS ReceiverTrade, v.ReceiverAttendant,
 v.tw_Symbol AS ProductSymbol, v.tw_Nazwa AS ProductName, v.tw_Opis AS ProductDescription, v.grt_Nazwa AS ProductGroupName, v.sg_name AS ProductSuperGroupName,
 v.producer AS ProducerName, v.producer_symbol AS ProducerSymbol,
 v.ob_Ilosc AS PositionQuantity, v.ob_Jm AS PositionUnit, v.ob_CenaNetto AS PostionNetPrice, v.ob_CenaBrutto AS PostionGrossPrice, v.ob_Rabat AS PositionDiscount,
 v.VAT AS Vat, v.vat_Nazwa AS VatName, v.vat_Stawka AS VatRate, v.mag_Nazwa AS WarehouseName, v.ob_WartMag AS WarehouseValue, v.*
FROM vw_bia_DocumentPositions v
WHERE v.dok_Typ = 16 AND v.dok_DataWyst BETWEEN @DateFrom AND @DateTo
 AND (@UserId = 0 OR v.dok_MagId IN (SELECT WarehouseId FROM vw_bia_UserWarehouses WHERE UserId = @UserId))
ORDER BY v.dok_DataWyst, v.ob_Id
