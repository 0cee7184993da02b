-- First rows of a new installation (run after schema.sql). Identity: district 45 (सागर), society 4501,
-- purchase centre 1001.

INSERT INTO IniDistSociety VALUES ('45', 'सागर', '4501', 'सेवा सहकारी समिति बण्डा', '1001', 'उपार्जन केन्द्र बण्डा', 'NO');
INSERT INTO Initial (VersionNo) VALUES ('2627.1');
-- The season starts on 1 December; the data counts as downloaded when the database is made.
INSERT INTO DateControl (StartDate, DownloadDate) VALUES ('2026-12-01 00:00:00', datetime('now', 'localtime'));

INSERT INTO Districts VALUES ('45', 'सागर');
INSERT INTO Society VALUES ('4501', 'सेवा सहकारी समिति बण्डा', '45'), ('4502', 'सेवा सहकारी समिति खुरई', '45'),
  ('4503', 'सेवा सहकारी समिति राहतगढ़', '45');
INSERT INTO SangrahanKendra VALUES ('4591', 'संग्रहण केन्द्र सागर', '45'), ('4592', 'संग्रहण केन्द्र बीना', '45');
INSERT INTO Mill VALUES ('450001', 'श्री राम राइस मिल बण्डा', '45'), ('450002', 'अन्नपूर्णा राइस मिल सागर', '45'),
  ('450003', 'माँ दुर्गा राइस मिल खुरई', '45');
INSERT INTO DMOGodowns VALUES ('4511', 'डी.एम.ओ. गोदाम सागर', '45'), ('4512', 'डी.एम.ओ. गोदाम बण्डा', '45');

-- Commodity stock, all empty: paddy (quintals) 01-03 and its sub-varieties 30-35, bags 04-08,
-- and the issued-minus-received differences towards the collection centres 15-22.
INSERT INTO STOCK (Commodity_ID, Commodity_Name) VALUES
  ('01', 'धान मोटा'), ('02', 'धान पतला'), ('03', 'धान सरना'),
  ('04', 'नया जूट बारदाना'), ('05', 'पुराना जूट बारदाना'), ('06', 'पी.डी.एस. बारदाना'), ('07', 'एच.डी.पी.ई. बारदाना'),
  ('08', 'मिलर बारदाना'),
  ('15', 'संग्रहण केन्द्र अंतर धान मोटा'), ('16', 'संग्रहण केन्द्र अंतर धान पतला'), ('17', 'संग्रहण केन्द्र अंतर धान सरना'),
  ('18', 'संग्रहण केन्द्र अंतर कुल बारदाना'), ('19', 'संग्रहण केन्द्र अंतर जूट बारदाना'),
  ('20', 'संग्रहण केन्द्र अंतर पुराना जूट बारदाना'), ('21', 'संग्रहण केन्द्र अंतर एच.डी.पी.ई. बारदाना'),
  ('22', 'संग्रहण केन्द्र अंतर पी.डी.एस. बारदाना'),
  ('30', 'धान उप किस्म 1'), ('31', 'धान उप किस्म 2'), ('32', 'धान उप किस्म 3'), ('33', 'धान उप किस्म 4'),
  ('34', 'धान उप किस्म 5'), ('35', 'धान उप किस्म 6');

-- Online figures (receipts 01, issue to miller 02, issue to collection centres 03, transport bills 07).
INSERT INTO NetStock (Commodity_ID, Commodity_Name, Transferred) VALUES
  ('01', 'धान खरीदी', '0'), ('02', 'मिल को जारी', '0'), ('03', 'संग्रहण केन्द्र को जारी', '0'), ('07', 'परिवहनकर्ता बिल', '0');

-- Shortage accepted at finalization, per paddy commodity.
INSERT INTO Stg (Commodity_ID, SQty) VALUES ('01', 0), ('02', 0), ('03', 0);

-- Gunny-bag balance: in hand (10-12, 16), used for full bags (04-06, 14), issued empty (07-09, 15),
-- damaged (17-20), and by kharif year 2012-13 .. 2016-17 and miller's: used 27-32, issued empty 33-38,
-- left 39-44.
INSERT INTO GunnyBagsRemaining (Commodity_ID, Commodity_Name) VALUES
  ('04', 'Used New'), ('05', 'Used Once Used'), ('06', 'Used PDS'), ('07', 'Empty Issued New'),
  ('08', 'Empty Issued Once Used'), ('09', 'Empty Issued PDS'), ('10', 'New'), ('11', 'Once Used'), ('12', 'PDS'),
  ('14', 'Used HDPE'), ('15', 'Empty Issued HDPE'), ('16', 'HDPE'), ('17', 'Damage New'), ('18', 'Damage Once Used'),
  ('19', 'Damage HDPE'), ('20', 'Damage PDS'),
  ('27', 'Used 1213'), ('28', 'Used 1314'), ('29', 'Used 1415'), ('30', 'Used 1516'), ('31', 'Used 1617'), ('32', 'Used Mill'),
  ('33', 'Empty Issued 1213'), ('34', 'Empty Issued 1314'), ('35', 'Empty Issued 1415'), ('36', 'Empty Issued 1516'),
  ('37', 'Empty Issued 1617'), ('38', 'Empty Issued Mill'),
  ('39', 'Left 1213'), ('40', 'Left 1314'), ('41', 'Left 1415'), ('42', 'Left 1516'), ('43', 'Left 1617'), ('44', 'Left Mill');

-- Nothing has been received or paid yet, so the amounts stand verified.
INSERT INTO AmtVerifyStatus (AmountReceived, AmountPaid, Verify, DateTimeStamp) VALUES (0, 0, 'YES', datetime('now', 'localtime'));
