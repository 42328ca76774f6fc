-- inDodatki - Analizy BI: wspólny widok pozycji dokumentów dla procedur zestawień (towar, płatnik, odbiorca, podgrupy).
CREATE OR ALTER VIEW vw_bia_DocumentPositions AS
SELECT d.dok_Id, d.dok_Typ, d.dok_NrPelny, d.dok_NrPelnyOryg AS dok_NrPelnyWlasny, d.dok_NrRoz, d.dok_Podtytul, d.dok_DataWyst, d.dok_Wystawil, d.dok_Status,
 d.dok_MagId, kat.kat_Nazwa, mag.mag_Nazwa, dep.dep_Name AS de_name,
 p.ob_Id, p.ob_Ilosc, p.ob_Jm, p.ob_IloscMag, p.ob_Rabat, p.ob_CenaNetto, p.ob_CenaBrutto, p.ob_WartNetto, p.ob_WartBrutto, p.ob_WartMag,
 p.ob_WartBrutto - p.ob_WartNetto AS VAT, vat.vat_Nazwa, vat.vat_Stawka,
 t.tw_Id, t.tw_Symbol, t.tw_Nazwa, t.tw_Opis, t.tw_DostSymbol, t.tw_JednMiary, grt.grt_Nazwa, pr.adr_Nazwa AS producer, prk.kh_Symbol AS producer_symbol, cat.cat_Name AS sg_name,
 kh.kh_Symbol, a.adr_Nazwa, a.adr_NIP, a.adr_Miejscowosc, woj.woj_Nazwa, pa.pa_Nazwa, reg.reg_Nazwa, grk.grk_Nazwa, bra.bra_Nazwa,
 CONCAT(uz.uz_Imie, ' ', uz.uz_Nazwisko) AS CustomerAttendant,
 rkh.kh_Symbol AS rec_symbol, ra.adr_Nazwa AS rec_name, ra.adr_NIP AS rec_vatcode, ra.adr_Miejscowosc AS rec_city, rwoj.woj_Nazwa AS rec_voivodeship,
 rpa.pa_Nazwa AS rec_country, rreg.reg_Nazwa AS rec_region, rgrk.grk_Nazwa AS rec_category, rbra.bra_Nazwa AS rec_trade,
 CONCAT(ruz.uz_Imie, ' ', ruz.uz_Nazwisko) AS ReceiverAttendant,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 1) AS psn1,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 2) AS psn2,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 3) AS psn3,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 4) AS psn4,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 5) AS psn5,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 1) AS psd1,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 2) AS psd2,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 3) AS psd3,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 4) AS psd4,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'P' AND psg_ObjectId = t.tw_Id AND psg_SubgroupId = 5) AS psd5,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 1) AS csn1,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 2) AS csn2,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 3) AS csn3,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 4) AS csn4,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 5) AS csn5,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 1) AS csd1,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 2) AS csd2,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 3) AS csd3,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 4) AS csd4,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_PlatnikId AND psg_SubgroupId = 5) AS csd5,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 1) AS rsn1,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 2) AS rsn2,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 3) AS rsn3,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 4) AS rsn4,
 (SELECT psg_Name FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 5) AS rsn5,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 1) AS rsd1,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 2) AS rsd2,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 3) AS rsd3,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 4) AS rsd4,
 (SELECT psg_Description FROM tb_psg_ProductSubgroup WHERE psg_ObjectKind = 'C' AND psg_ObjectId = d.dok_OdbiorcaId AND psg_SubgroupId = 5) AS rsd5
FROM dok_Pozycja p
 JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
 JOIN tw__Towar t ON t.tw_Id = p.ob_TowId
 LEFT JOIN sl_GrupaTw grt ON grt.grt_Id = t.tw_IdGrupa
 LEFT JOIN kh__Kontrahent prk ON prk.kh_Id = t.tw_IdProducenta
 LEFT JOIN adr__Ewid pr ON pr.adr_IdObiektu = t.tw_IdProducenta AND pr.adr_TypAdresu = 1
 LEFT JOIN tb_cat_Supergroup cat ON cat.cat_ProductId = t.tw_Id
 LEFT JOIN sl_StawkaVAT vat ON vat.vat_Id = p.ob_VatId
 LEFT JOIN sl_Kategoria kat ON kat.kat_Id = d.dok_KatId
 LEFT JOIN sl_Magazyn mag ON mag.mag_Id = d.dok_MagId
 LEFT JOIN tb_dep_DepartmentData dep ON dep.dep_WarehouseId = d.dok_MagId
 LEFT JOIN kh__Kontrahent kh ON kh.kh_Id = d.dok_PlatnikId
 LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = kh.kh_Id AND a.adr_TypAdresu = 1
 LEFT JOIN sl_Wojewodztwo woj ON woj.woj_Id = a.adr_IdWojewodztwo
 LEFT JOIN sl_Panstwo pa ON pa.pa_Id = a.adr_IdPanstwo
 LEFT JOIN sl_Region reg ON reg.reg_Id = kh.kh_IdRegion
 LEFT JOIN sl_GrupaKh grk ON grk.grk_Id = kh.kh_IdGrupa
 LEFT JOIN sl_Branza bra ON bra.bra_Id = kh.kh_IdBranza
 LEFT JOIN pd_Uzytkownik uz ON uz.uz_Id = kh.kh_IdOpiekun
 LEFT JOIN kh__Kontrahent rkh ON rkh.kh_Id = d.dok_OdbiorcaId
 LEFT JOIN adr__Ewid ra ON ra.adr_IdObiektu = rkh.kh_Id AND ra.adr_TypAdresu = 1
 LEFT JOIN sl_Wojewodztwo rwoj ON rwoj.woj_Id = ra.adr_IdWojewodztwo
 LEFT JOIN sl_Panstwo rpa ON rpa.pa_Id = ra.adr_IdPanstwo
 LEFT JOIN sl_Region rreg ON rreg.reg_Id = rkh.kh_IdRegion
 LEFT JOIN sl_GrupaKh rgrk ON rgrk.grk_Id = rkh.kh_IdGrupa
 LEFT JOIN sl_Branza rbra ON rbra.bra_Id = rkh.kh_IdBranza
 LEFT JOIN pd_Uzytkownik ruz ON ruz.uz_Id = rkh.kh_IdOpiekun;
