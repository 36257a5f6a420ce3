-- SoftwareApotek database (MariaDB). Where older statements read a value under another name than
-- newer ones write it, the read name is a generated column over the written one.

CREATE TABLE IF NOT EXISTS tb_operator (
  username VARCHAR(50) NOT NULL PRIMARY KEY,
  no_karyawan VARCHAR(50) AS (username) VIRTUAL,
  nama VARCHAR(100),
  divisi VARCHAR(30),
  alamat VARCHAR(200),
  identitas VARCHAR(100),
  password VARCHAR(32),
  hapus CHAR(1) NOT NULL DEFAULT 'N'
);

CREATE TABLE IF NOT EXISTS tb_supplier (
  kode_supplier VARCHAR(50) NOT NULL PRIMARY KEY,
  nama VARCHAR(100),
  alamat VARCHAR(200),
  telp VARCHAR(50),
  bank VARCHAR(50),
  no_account VARCHAR(50),
  keterangan VARCHAR(200),
  pajak CHAR(1)
);

CREATE TABLE IF NOT EXISTS tb_konsumen (
  kode VARCHAR(50) NOT NULL PRIMARY KEY,
  nama VARCHAR(100),
  alamat VARCHAR(200),
  telp VARCHAR(50),
  diskon DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS barang (
  kode_inventory VARCHAR(50) NOT NULL PRIMARY KEY,
  kode_barang VARCHAR(50) AS (kode_inventory) VIRTUAL,
  nama_barang VARCHAR(200),
  merk VARCHAR(100),
  aplikasi_barang VARCHAR(200),
  kategori VARCHAR(100),
  satuan VARCHAR(30),
  satuan2 VARCHAR(30),
  kd_supplier VARCHAR(50),
  stok DOUBLE AS (stok_toko + stok_rumah + stok_gudang) VIRTUAL,
  stok_proses DOUBLE NOT NULL DEFAULT 0,
  min_stok DOUBLE NOT NULL DEFAULT 0,
  lokasi VARCHAR(50),
  stok_toko DOUBLE NOT NULL DEFAULT 0,
  lokasi_toko VARCHAR(50),
  stok_rumah DOUBLE NOT NULL DEFAULT 0,
  lokasi_rumah VARCHAR(50),
  stok_gudang DOUBLE NOT NULL DEFAULT 0,
  lokasi_gudang VARCHAR(50),
  `order` DOUBLE NOT NULL DEFAULT 0,
  tgl_order DATETIME,
  tgl_masuk DATETIME,
  tgl_daftar DATETIME,
  tgl_terjual DATETIME,
  tgl_beli_terakhir DATETIME,
  tgl_expired DATE,
  harga_beli_akhir DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_beli_terakhir DECIMAL(18,2) AS (harga_beli_akhir) VIRTUAL,
  harga_beli_rata2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_pokok_rata2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_jual DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_bebas DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_resep DECIMAL(18,2) NOT NULL DEFAULT 0,
  is_aktif CHAR(1) NOT NULL DEFAULT 'Y'
);

-- Stock cards: tb_kartu_stok1 Toko, tb_kartu_stok2 Rumah, tb_kartu_stok3 Gudang.
CREATE TABLE IF NOT EXISTS tb_kartu_stok (
  kode_stok BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kode_inventory VARCHAR(50),
  kode_barang VARCHAR(50) AS (kode_inventory) VIRTUAL,
  no_nota VARCHAR(50),
  tanggal DATE,
  waktu TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  transaksi VARCHAR(50),
  harga_beli DECIMAL(18,2) NOT NULL DEFAULT 0,
  masuk DOUBLE NOT NULL DEFAULT 0,
  keluar DOUBLE NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tb_kartu_stok1 (
  kode_stok BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kode_inventory VARCHAR(50),
  no_nota VARCHAR(50),
  tanggal DATE,
  waktu TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  transaksi VARCHAR(50),
  harga_beli DECIMAL(18,2) NOT NULL DEFAULT 0,
  masuk DOUBLE NOT NULL DEFAULT 0,
  keluar DOUBLE NOT NULL DEFAULT 0,
  KEY (kode_inventory)
);
CREATE TABLE IF NOT EXISTS tb_kartu_stok2 LIKE tb_kartu_stok1;
CREATE TABLE IF NOT EXISTS tb_kartu_stok3 LIKE tb_kartu_stok1;

CREATE TABLE IF NOT EXISTS tb_mutasi (
  no_mutasi VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl_mutasi DATETIME,
  kode_operator VARCHAR(50),
  asal_stok VARCHAR(20),
  tujuan_stok VARCHAR(20),
  kode_brg VARCHAR(50),
  jumlah_stok DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tb_jual (
  no_nota VARCHAR(20) NOT NULL PRIMARY KEY,
  kode_konsumen VARCHAR(50),
  tgl_nota DATETIME,
  kode_operator VARCHAR(50),
  total_subtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  total_subtotal_mu DECIMAL(18,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(18,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(18,2) NOT NULL DEFAULT 0,
  grand_total_mu DECIMAL(18,2) NOT NULL DEFAULT 0,
  total_pokok DECIMAL(18,2) NOT NULL DEFAULT 0,
  pembulatan DECIMAL(18,2) NOT NULL DEFAULT 0,
  cash DECIMAL(18,2) NOT NULL DEFAULT 0,
  qris DECIMAL(18,2) NOT NULL DEFAULT 0,
  edc DECIMAL(18,2) NOT NULL DEFAULT 0,
  status_nota INT NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tb_jual_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_nota VARCHAR(20),
  kode_inventory VARCHAR(50),
  lokasi VARCHAR(20),
  jumlah DOUBLE NOT NULL DEFAULT 0,
  satuan VARCHAR(30),
  harga DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_mu DECIMAL(18,2) NOT NULL DEFAULT 0,
  subtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  subtotal_mu DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(18,2) NOT NULL DEFAULT 0,
  subtotal_pokok DECIMAL(18,2) NOT NULL DEFAULT 0,
  laba DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (no_nota),
  KEY (kode_inventory)
);

CREATE TABLE IF NOT EXISTS tb_beli (
  no_faktur VARCHAR(50) NOT NULL PRIMARY KEY,
  kode_supplier VARCHAR(50),
  ppn DOUBLE NOT NULL DEFAULT 0,
  tgl_faktur DATE,
  jatuh_tempo DATE,
  kode_operator VARCHAR(50),
  total_subtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(18,2) NOT NULL DEFAULT 0,
  total_ppn DECIMAL(18,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(18,2) NOT NULL DEFAULT 0,
  keterangan VARCHAR(200),
  konsinyasi CHAR(1),
  jumlah_hutang DECIMAL(18,2) NOT NULL DEFAULT 0,
  dibayar DECIMAL(18,2) NOT NULL DEFAULT 0,
  jumlah_dibayar DECIMAL(18,2) NOT NULL DEFAULT 0,
  jumlah_sisa DECIMAL(18,2) NOT NULL DEFAULT 0,
  status_lunas VARCHAR(10),
  status_nota INT NOT NULL DEFAULT 0,
  waktu TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS tb_beli_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_faktur VARCHAR(50),
  kode_inventory VARCHAR(50),
  kode_barang VARCHAR(50) AS (kode_inventory) VIRTUAL,
  lokasi VARCHAR(20),
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(18,2) NOT NULL DEFAULT 0,
  satuan VARCHAR(30),
  subtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  diskon_p DOUBLE NOT NULL DEFAULT 0,
  diskon_rp DECIMAL(18,2) NOT NULL DEFAULT 0,
  ppn_rp DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (no_faktur)
);
CREATE TABLE IF NOT EXISTS tb_beli_angsuran (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_faktur VARCHAR(50),
  tanggal DATE,
  jumlah DECIMAL(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tb_resep (
  no_resep VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl DATETIME,
  no_nota VARCHAR(20),
  nama_konsumen VARCHAR(100),
  alamat VARCHAR(200),
  subtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  tambahan DECIMAL(18,2) NOT NULL DEFAULT 0,
  uang_resep DECIMAL(18,2) NOT NULL DEFAULT 0,
  total DECIMAL(18,2) NOT NULL DEFAULT 0,
  catatan VARCHAR(200),
  waktu DATETIME,
  nama_operator VARCHAR(100),
  hapus CHAR(1) NOT NULL DEFAULT 'N'
);
CREATE TABLE IF NOT EXISTS tb_resep_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_resep VARCHAR(20),
  kode_barang VARCHAR(50),
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga_resep DECIMAL(18,2) NOT NULL DEFAULT 0,
  subtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(18,2) NOT NULL DEFAULT 0,
  subtotal_pokok DECIMAL(18,2) NOT NULL DEFAULT 0,
  laba DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (no_resep)
);

CREATE TABLE IF NOT EXISTS tb_akun (
  no_akun VARCHAR(20) NOT NULL PRIMARY KEY,
  akun_perkiraan VARCHAR(100),
  laporan VARCHAR(50),
  saldo VARCHAR(20)
);
CREATE TABLE IF NOT EXISTS tb_jurnal (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tanggal DATETIME,
  no_referensi VARCHAR(50),
  no_akun VARCHAR(20),
  debet DECIMAL(18,2) NOT NULL DEFAULT 0,
  kredit DECIMAL(18,2) NOT NULL DEFAULT 0,
  transaksi VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS tb_biaya (
  id_biaya INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tanggal DATE,
  kd_operator VARCHAR(50),
  total_biaya DECIMAL(18,2) NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tb_biaya_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_biaya INT,
  keterangan VARCHAR(200),
  jumlah DECIMAL(18,2) NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tb_laba_rugi (
  periode INT NOT NULL PRIMARY KEY,
  penjualan_bersih DECIMAL(18,2) NOT NULL DEFAULT 0,
  persediaan_awal DECIMAL(18,2) NOT NULL DEFAULT 0,
  pembelian_bersih DECIMAL(18,2) NOT NULL DEFAULT 0,
  persediaan_akhir DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- The first operator account and the walk-in customer that the sale screens default to.
INSERT IGNORE INTO tb_operator (username, nama, divisi, password) VALUES ('admin', 'Administrator', 'OWNER', MD5('12345'));
INSERT IGNORE INTO tb_konsumen (kode, nama, diskon) VALUES ('001', 'UMUM', 0);
