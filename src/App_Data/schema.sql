-- The agent's database (integra49), the transactional databases (integra_trans, integra_dest) and their demo data.
-- Loaded with @stubs (address of stubs/server.js) and @agent (address of the agent) set; server in --sql-mode=MSSQL.
CREATE USER IF NOT EXISTS 'integra'@'127.0.0.1' IDENTIFIED BY 'integra';
GRANT ALL PRIVILEGES ON *.* TO 'integra'@'127.0.0.1';
CREATE DATABASE IF NOT EXISTS integra49;
CREATE DATABASE IF NOT EXISTS integra_trans;
CREATE DATABASE IF NOT EXISTS integra_dest;

USE integra49;

CREATE TABLE MENU (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    PAGE VARCHAR(20) NOT NULL,
    JUDUL VARCHAR(100) NOT NULL,
    QUERY VARCHAR(500) NOT NULL,
    api VARCHAR(500) NOT NULL DEFAULT '',
    auth VARCHAR(200) NOT NULL DEFAULT '',
    vendor VARCHAR(50) NOT NULL DEFAULT '',
    getdata_url VARCHAR(500) NOT NULL DEFAULT '',
    getdata_url_beforeget VARCHAR(500) NOT NULL DEFAULT '',
    getsppar VARCHAR(500) NOT NULL DEFAULT '',
    sso_url VARCHAR(500) NOT NULL DEFAULT '',
    server_url VARCHAR(500) NOT NULL DEFAULT '',
    SP_Beforeins VARCHAR(100) NOT NULL DEFAULT '',
    getdata_url_BI VARCHAR(500) NOT NULL DEFAULT '',
    SP_Afterins VARCHAR(100) NOT NULL DEFAULT '',
    nested VARCHAR(1) NOT NULL DEFAULT '',
    root VARCHAR(50) NOT NULL DEFAULT '',
    TB VARCHAR(100) NOT NULL DEFAULT '',
    TBTrans VARCHAR(100) NOT NULL DEFAULT '',
    Con VARCHAR(50) NOT NULL DEFAULT '',
    driver VARCHAR(20) NOT NULL DEFAULT '',
    ConinsApp VARCHAR(100) NOT NULL DEFAULT '',
    tableinsert_trans VARCHAR(100) NOT NULL DEFAULT '',
    tableinsert VARCHAR(100) NOT NULL DEFAULT '',
    postdata_url VARCHAR(500) NOT NULL DEFAULT '',
    postdata_localurl VARCHAR(500) NOT NULL DEFAULT '',
    tableinsert_localurl VARCHAR(100) NOT NULL DEFAULT ''
);

-- history of what was fetched (GetData) and sent (PostData)
CREATE TABLE LOG_GETDATA (ID INT AUTO_INCREMENT PRIMARY KEY, TGL DATETIME, DATAURL VARCHAR(1000), KET VARCHAR(1000), JUMLAH INT, DATA LONGTEXT);
CREATE TABLE LOG_POSTDATA (ID INT AUTO_INCREMENT PRIMARY KEY, TGL DATETIME, DATAURL VARCHAR(1000), KET VARCHAR(1000), JUMLAH INT, DATA LONGTEXT);

INSERT INTO MENU (PAGE, JUDUL, QUERY, api, auth, vendor, getdata_url, sso_url, server_url, root, TB, TBTrans, Con, ConinsApp)
VALUES ('GetData', 'Pegawai dari BKD', 'p=PEGAWAI&del=1', CONCAT(@stubs, '/vendor/pegawai?TAHUN=2024~UNIT=DINKES'), 'basic~vendor~rahasia', 'bkd',
    CONCAT(@stubs, '/vendor/pegawai?TAHUN=2024'), CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), 'data', 'LOG_GETDATA', 'PEGAWAI', 'ConTrans', 'SIMPEG');

INSERT INTO MENU (PAGE, JUDUL, QUERY, vendor, getdata_url, getsppar, sso_url, server_url, tableinsert_trans, tableinsert, postdata_url, postdata_localurl, tableinsert_localurl)
VALUES ('PostData', 'Kirim Penerimaan', 'p=PENERIMAAN', 'sipkd', '../CRUD/GetSP?sp=SP_POST_PENERIMAAN,con=ConTrans', '../CRUD/GetSPPar?sp=SP_POST_PENERIMAAN,con=ConTrans',
    CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), 'PENERIMAAN', 'PENERIMAAN', CONCAT(@stubs, '/master/post'), '../CRUD/C_Web_Trans', 'LOG_POSTDATA');

INSERT INTO MENU (PAGE, JUDUL, QUERY, api, vendor, getdata_url, sso_url, server_url, TB, TBTrans, Con, driver, ConinsApp)
VALUES ('GetData', 'SP2D dari Simantra', 'p=SP2D&del=1', CONCAT(@stubs, '/vendor/simantra/sp2d?TAHUN=2023'), 'simantra',
    CONCAT(@stubs, '/vendor/simantra/sp2d?TAHUN=2023'), CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), 'LOG_GETDATA', 'SP2D', 'ConTrans', 'MySql', 'SIMANTRA');

-- beforeget: SP_TAHUN_AKTIF fills TAHUN, which the page then hides
INSERT INTO MENU (PAGE, JUDUL, QUERY, api, vendor, getdata_url, getdata_url_beforeget, sso_url, server_url, TB, TBTrans, Con, ConinsApp)
VALUES ('GetData', 'Pendapatan dari Bapenda', 'p=PENDAPATAN&beforeget=1&del=1', CONCAT(@stubs, '/vendor/pendapatan?TAHUN=2023~KODE_REK=4.1.2'), 'bapenda',
    CONCAT(@stubs, '/vendor/pendapatan?TAHUN=2023'), '../CRUD/GetSP?sp=SP_TAHUN_AKTIF,con=ConTrans', CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'),
    'LOG_GETDATA', 'PENDAPATAN', 'ConTrans', 'SIPKD');

-- before insert: SP_BI_BARANG stores and classifies the rows, SP_AI_BARANG moves the new ones into BARANG
INSERT INTO MENU (PAGE, JUDUL, QUERY, api, vendor, getdata_url, sso_url, server_url, SP_Beforeins, getdata_url_BI, SP_Afterins, TB, TBTrans, Con, ConinsApp)
VALUES ('GetData', 'Barang dari Aset', 'p=BARANG&beforeins=1&afterins=1', CONCAT(@stubs, '/vendor/barang?TAHUN=2024'), 'aset',
    CONCAT(@stubs, '/vendor/barang?TAHUN=2024'), CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), 'SP_BI_BARANG', '../CRUD/C_Web_Beforeins', 'SP_AI_BARANG',
    'LOG_GETDATA', 'BARANG', 'ConTrans', 'SIMDA BMD');

-- from IntegraMaster, rows with child lists: parents into SP2D_INDUK, children into POTONGAN
INSERT INTO MENU (PAGE, JUDUL, QUERY, getdata_url, getsppar, sso_url, server_url, nested, TB, TBTrans, Con, ConinsApp)
VALUES ('GetData', 'SP2D dan Potongan dari IntegraMaster', 'p=SP2D_INDUK&del=1&key=NO_SP2D', CONCAT(@stubs, '/master/data?tb=SP2D_NESTED'),
    CONCAT(@stubs, '/master/par?tb=SP2D_NESTED'), CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), '1', 'LOG_GETDATA', 'SP2D_INDUK', 'ConTrans', 'SIPKD');

-- with dest: IntegraMaster passes the rows on to the agent's C_Web_TransMySql, into integra_dest.PENERIMAAN_KAS
INSERT INTO MENU (PAGE, JUDUL, QUERY, vendor, getdata_url, getsppar, sso_url, server_url, tableinsert_trans, tableinsert, postdata_url, postdata_localurl, tableinsert_localurl)
VALUES ('PostData', 'Kirim Penerimaan ke Kas Daerah', CONCAT('p=PENERIMAAN_KAS&dest=', @agent, '/CRUD/C_Web_TransMySql&condest=ConDest&driver=MySql'), 'sipkd',
    '../CRUD/GetSP?sp=SP_POST_PENERIMAAN,con=ConTrans', '../CRUD/GetSPPar?sp=SP_POST_PENERIMAAN,con=ConTrans', CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'),
    'PENERIMAAN', 'PENERIMAAN_KAS', CONCAT(@stubs, '/master/post'), '../CRUD/C_Web_Trans', 'LOG_POSTDATA');

-- con=ConPADCRB: the page only shows
INSERT INTO MENU (PAGE, JUDUL, QUERY, vendor, getdata_url, getsppar, sso_url, server_url, tableinsert_trans, tableinsert)
VALUES ('PostData', 'Penerimaan PAD Terkirim', 'p=PENERIMAAN&con=ConPADCRB', 'sipkd', '../CRUD/GetSP?sp=SP_POST_PENERIMAAN,con=ConTrans',
    '../CRUD/GetSPPar?sp=SP_POST_PENERIMAAN,con=ConTrans', CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), 'PENERIMAAN', 'PENERIMAAN');

-- SIRUP: the prefix of the XML and of the sirupv2 rows
CREATE TABLE SIRUP_PREFIX (kodeSatker VARCHAR(20), kodePemda VARCHAR(10), namaPemda VARCHAR(100), tahunAnggaran VARCHAR(4));
INSERT INTO SIRUP_PREFIX VALUES ('1.02.0.00.0.00.01', '3201', 'Kabupaten Contoh', '2024');

INSERT INTO MENU (PAGE, JUDUL, QUERY, vendor, getdata_url, getsppar, sso_url, server_url, tableinsert_trans, tableinsert)
VALUES ('PostData', 'Unduh APBD untuk SIRUP', 'p=SIRUPAPBD', 'sirup', '../CRUD/GetSP?sp=SP_SIRUP_APBD,con=ConTrans', '../CRUD/GetSPPar?sp=SP_SIRUP_APBD,con=ConTrans',
    CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'), 'SIRUPAPBD', 'SIRUPAPBD');

INSERT INTO MENU (PAGE, JUDUL, QUERY, vendor, getdata_url, sso_url, server_url, tableinsert_trans, tableinsert, postdata_url, postdata_localurl, tableinsert_localurl)
VALUES ('PostData', 'Kirim Anggaran ke SIRUP v2', 'p=SIRUPV2', 'sirupv2', '../CRUD/GetSP?sp=SP_SIRUP_V2,con=ConTrans', CONCAT(@stubs, '/sso'), CONCAT(@stubs, '/master'),
    'SIRUPAPBD', 'SIRUP_V2', CONCAT(@stubs, '/master/post'), '../CRUD/C_Web_Trans', 'LOG_POSTDATA');

USE integra_trans;

CREATE TABLE PEGAWAI (NIP VARCHAR(30), NAMA VARCHAR(100), TAHUN VARCHAR(4), UNIT VARCHAR(20), GAJI DECIMAL(18, 2));
CREATE TABLE SP2D (NO_SP2D VARCHAR(30), TAHUN VARCHAR(4), SKPD VARCHAR(20), NILAI DECIMAL(18, 2));
CREATE TABLE PENDAPATAN (TAHUN VARCHAR(4), KODE_REK VARCHAR(20), URAIAN VARCHAR(100), NILAI DECIMAL(18, 2));
CREATE TABLE PENGATURAN (TAHUN_AKTIF VARCHAR(4));
INSERT INTO PENGATURAN VALUES ('2024');
CREATE PROCEDURE SP_TAHUN_AKTIF() SELECT TAHUN_AKTIF AS TAHUN FROM PENGATURAN;

CREATE TABLE SP2D_INDUK (NO_SP2D VARCHAR(30), TAHUN VARCHAR(4), NILAI DECIMAL(18, 2));
CREATE TABLE POTONGAN (NO_SP2D VARCHAR(30), KODE_POT VARCHAR(20), NILAI_POT DECIMAL(18, 2));

-- STATUS_INS: NULL new, 1 already inserted, 2 already validated
CREATE TABLE BARANG (KODE_BARANG VARCHAR(20), NAMA_BARANG VARCHAR(100), TAHUN VARCHAR(4), JUMLAH INT, VALIDASI INT NOT NULL DEFAULT 0);
CREATE TABLE BARANG_STAGE (KODE_BARANG VARCHAR(20), NAMA_BARANG VARCHAR(100), TAHUN VARCHAR(4), JUMLAH INT, STATUS_INS INT);
INSERT INTO BARANG VALUES ('B002', 'Printer', '2024', 2, 0), ('B003', 'Meja', '2024', 10, 1);
DELIMITER //
CREATE PROCEDURE SP_BI_BARANG(data LONGTEXT)
BEGIN
    DELETE FROM BARANG_STAGE;
    INSERT INTO BARANG_STAGE (KODE_BARANG, NAMA_BARANG, TAHUN, JUMLAH)
    SELECT * FROM JSON_TABLE(data, '$[*]' COLUMNS (KODE_BARANG VARCHAR(20) PATH '$.KODE_BARANG', NAMA_BARANG VARCHAR(100) PATH '$.NAMA_BARANG',
        TAHUN VARCHAR(4) PATH '$.TAHUN', JUMLAH INT PATH '$.JUMLAH')) AS j;
    UPDATE BARANG_STAGE s JOIN BARANG b ON b.KODE_BARANG = s.KODE_BARANG SET s.STATUS_INS = IF(b.VALIDASI = 1, 2, 1);
    SELECT KODE_BARANG, NAMA_BARANG, TAHUN, JUMLAH, STATUS_INS FROM BARANG_STAGE;
END //
CREATE PROCEDURE SP_AI_BARANG()
    INSERT INTO BARANG (KODE_BARANG, NAMA_BARANG, TAHUN, JUMLAH)
    SELECT KODE_BARANG, NAMA_BARANG, TAHUN, JUMLAH FROM BARANG_STAGE WHERE STATUS_INS IS NULL //
DELIMITER ;

-- 3,200 rows for SKPD 1.02 (sent in parts), 5 for 1.03
CREATE TABLE PENERIMAAN (NO_BUKTI VARCHAR(20), KODE_SKPD VARCHAR(20), TANGGAL DATETIME, URAIAN VARCHAR(100), NILAI DECIMAL(18, 2));
INSERT INTO PENERIMAAN SELECT CONCAT('BKT-', seq), '1.02', '2024-01-01' + INTERVAL (seq MOD 300) DAY, CONCAT('Setoran pajak ', seq), seq * 1000 FROM seq_1_to_3200;
INSERT INTO PENERIMAAN SELECT CONCAT('BKT-9', seq), '1.03', '2024-02-01' + INTERVAL seq DAY, CONCAT('Retribusi ', seq), seq * 500 FROM seq_1_to_5;
CREATE PROCEDURE SP_POST_PENERIMAAN(KODE_SKPD VARCHAR(20), TGL DATETIME)
    SELECT p.NO_BUKTI, p.KODE_SKPD, p.TANGGAL, p.URAIAN, p.NILAI FROM PENERIMAAN p WHERE p.KODE_SKPD = KODE_SKPD AND p.TANGGAL <= TGL ORDER BY p.NO_BUKTI;

-- APBD rows: twelve main columns of the kegiatan, then the detail (rekening) columns; KDTAHAP 1 RKA, 2 APBD
CREATE TABLE SIRUP_APBD (
    KDTAHAP VARCHAR(1), kodeUrusanProgram VARCHAR(10), kodeUrusanPelaksana VARCHAR(10), kodeSKPD VARCHAR(20), kodeProgram VARCHAR(10),
    kodeKegiatan VARCHAR(10), kodeFungsi VARCHAR(10), kodeSubFungsi VARCHAR(10), namaSKPD VARCHAR(100), namaProgram VARCHAR(100),
    namaKegiatan VARCHAR(100), lokasi VARCHAR(100), sumberDana VARCHAR(50),
    kodeAkun VARCHAR(30), namaAkun VARCHAR(100), jumlahAnggaran DECIMAL(18, 2));
INSERT INTO SIRUP_APBD VALUES
    ('2', '1.02', '1.02', '1.02.01', '01', '2.01', '07', '07.1', 'Dinas Kesehatan', 'Program Pelayanan Kesehatan', 'Pengadaan Obat', 'Kab. Contoh', 'DAU', '5.2.2.01', 'Belanja Obat', 150000000),
    ('2', '1.02', '1.02', '1.02.01', '01', '2.01', '07', '07.1', 'Dinas Kesehatan', 'Program Pelayanan Kesehatan', 'Pengadaan Obat', 'Kab. Contoh', 'DAU', '5.2.2.02', 'Belanja Alat Kesehatan', 80000000),
    ('2', '1.02', '1.02', '1.02.01', '01', '2.02', '07', '07.1', 'Dinas Kesehatan', 'Program Pelayanan Kesehatan', 'Imunisasi', 'Kab. Contoh', 'DAK', '5.2.2.03', 'Belanja Vaksin', 60000000),
    ('1', '1.02', '1.02', '1.02.01', '01', '2.01', '07', '07.1', 'Dinas Kesehatan', 'Program Pelayanan Kesehatan', 'Pengadaan Obat', 'Kab. Contoh', 'DAU', '5.2.2.01', 'Belanja Obat', 140000000);
CREATE PROCEDURE SP_SIRUP_APBD()
    SELECT kodeUrusanProgram, kodeUrusanPelaksana, kodeSKPD, kodeProgram, kodeKegiatan, kodeFungsi, kodeSubFungsi, namaSKPD, namaProgram, namaKegiatan,
        lokasi, sumberDana, kodeAkun, namaAkun, jumlahAnggaran FROM SIRUP_APBD WHERE KDTAHAP = '2' ORDER BY kodeKegiatan, kodeAkun;
CREATE PROCEDURE SP_SIRUP_V2(KDTAHAP VARCHAR(1))
    SELECT s.kodeSKPD, s.kodeProgram, s.kodeKegiatan, s.namaKegiatan, s.kodeAkun, s.namaAkun, s.jumlahAnggaran FROM SIRUP_APBD s WHERE s.KDTAHAP = KDTAHAP;

USE integra_dest;

CREATE TABLE PENERIMAAN_KAS (NO_BUKTI VARCHAR(20), KODE_SKPD VARCHAR(20), TANGGAL DATETIME, URAIAN VARCHAR(100), NILAI DECIMAL(18, 2));
