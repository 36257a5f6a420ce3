/*
 * Stores prescriptions as tb_resep rows with lines in tb_resep_detail, and reserves their stock by
 * moving each line's quantity from barang.stok_toko to stok_proses. Saving, editing and voiding
 * each run inside a TransactionScope that the connections opened within it join, so a failure
 * before Complete keeps neither the rows nor the stock changes. UpdateResep calls HapusResep
 * inside its own scope to return the old reservation before making the new one. Numbers follow a
 * daily yyMMdd-Rnnn sequence, and voided prescriptions stay in the table with hapus='Y'.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Prescription header, used both as the Dapper parameter object for saving and as the row type
    /// for lookups.
    /// </summary>
    public class tb_resep
    {
        public string no_resep { get; set; }
        public DateTime  tgl { get; set; }
        public string no_nota { get; set; }
        public string nama_konsumen { get; set; }
        public string alamat { get; set; }
        public decimal subtotal { get; set; }
        public decimal tambahan { get; set; }
        public decimal uang_resep { get; set; }
        public decimal total { get; set; }
        public string catatan { get; set; }
        /// <summary>
        /// Has no setter and always reports the current time, so the value saved is the moment the
        /// INSERT or UPDATE binds its parameters.
        /// </summary>
        public DateTime waktu
        {
            get
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Read from VarGlobal.Operator when the statement binds, so the operator current at save
        /// time is stored.
        /// </summary>
        public string nama_operator 
        { get { return VarGlobal.Operator; } }

        /// <summary>
        /// Filled by the caller before saving and passed to Dapper separately from the header; the
        /// lookup queries here do not fill it.
        /// </summary>
        public List<tb_resep_detail> details { get; set; }
    }

    /// <summary>
    /// One prescription line. satuan, harga_resep and harga_pokok discard assigned values and query
    /// barang by kode_barang on every read, each time through a new connection, so they reflect
    /// barang at that moment.
    /// </summary>
    public class tb_resep_detail
    {
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public string kategori { get; set; }
        public string satuan
        {
            get
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<string>("select satuan from barang where kode_barang=@kode", new { kode = this.kode_barang });
                }
            }
            set
            {
            }
        }
        public double jumlah { get; set; }
        public decimal harga_resep
        {
            get 
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<decimal>("select harga_resep from barang where kode_barang=@kode", new { kode = this.kode_barang });
                }
            }
            set
            {
            }
        }
        public decimal subtotal { get; set; }
        public decimal harga_pokok
        {
            get
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<decimal>("select harga_beli_terakhir from barang where kode_barang=@kode", new { kode = this.kode_barang });
                }
            }
            set
            {
            }
        }
        /// <summary>
        /// harga_pokok times jumlah, so 5000 times 2 gives 10000. Reading it queries barang through
        /// harga_pokok.
        /// </summary>
        public decimal subtotal_pokok
        {
            get 
            {
                return this.harga_pokok * (decimal)this.jumlah;
            }
            set
            {
            }
        }
        /// <summary>
        /// subtotal minus subtotal_pokok: a subtotal of 15000 with subtotal_pokok 10000 gives laba
        /// 5000.
        /// </summary>
        public decimal laba
        {
            get
            {
                return this.subtotal - this.subtotal_pokok;
            }
            set
            {
            }
        }
    }

    /// <summary>
    /// Pesan and Saved report the outcome of the last InsertResep or UpdateResep call, since those
    /// methods return nothing.
    /// </summary>
    public class ResepClass
    {
        public string Pesan { get; set; }
        public bool Saved { get; set; }

        public void InsertResep(tb_resep tb_Resep)
        {
            string sql = "";
            // Dapper opens the connection inside this scope, so the header, line and stock
            // statements are kept only if Complete is reached.
            using (TransactionScope transactionScope= new TransactionScope())
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {

                    try
                    {
                        sql = "INSERT INTO tb_resep SET no_resep=@no_resep,tgl=@tgl,no_nota=@no_nota,nama_konsumen=@nama_konsumen,alamat=@alamat,subtotal=@subtotal,tambahan=@tambahan,uang_resep=@uang_resep,total=@total,catatan=@catatan,waktu=@waktu,nama_operator=@nama_operator";
                        con.Execute(sql, tb_Resep);
                        //insert detail
                        string sql1 = "INSERT INTO tb_resep_detail SET no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga_resep=@harga_resep,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                        // Runs once per line. The query-backed prices and the derived pokok and
                        // laba are read during binding, so they come from barang as it is now.
                        con.Execute(sql1, tb_Resep.details);

                        //update stok dan stok proses
                        string sql2 = "UPDATE barang SET stok_toko=stok_toko-@qty,stok_proses=stok_proses+@qty where kode_barang=@kode_barang";
                        // Reserves stock by moving quantity from stok_toko to stok_proses. For
                        // example, qty 3 takes stok_toko from 10 to 7 and stok_proses from 0 to 3.
                        foreach (var item in tb_Resep.details)
                        {
                            con.Execute(sql2, new { qty=item.jumlah,kode_barang=item.kode_barang });
                        }
                        transactionScope.Complete();
                        Pesan = "Data Resep Tersimpan ";
                        Saved = true;
                        
                    }
                    catch (MySqlException ex)
                    {
                        // Only MySqlException is turned into Pesan. Other exceptions propagate,
                        // and the uncompleted scope rolls back when it is disposed.
                        Pesan = "Gagal Simpan Karena" + ex.Message;
                        Saved = false;
                    }
                }
            }

            
        }

        /// <summary>
        /// True when the scalar read from no_nota is not null.
        /// </summary>
        public bool CekSudahBayar(string no_resep)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
               object ambilNoNota = con.ExecuteScalar<object>("select no_nota from tb_resep where no_resep=@no_resep", new { no_resep = no_resep });
                if(ambilNoNota==null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// HapusResep first returns the stock reserved by the stored lines and sets hapus='Y',
        /// inside this transaction. The update below then sets hapus back to 'N' and reserves stock
        /// for the new lines; when the void or the update fails, neither is kept.
        /// </summary>
        public void UpdateResep(tb_resep tb_Resep)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // A false result returns before Complete, so the outer scope is rolled back
                // together with anything the void changed.
                if (!HapusResep(tb_Resep.no_resep))
                {
                    Pesan = "Gagal Simpan Karena Resep Lama Tidak Bisa Dibatalkan";
                    Saved = false;
                    return;
                }

                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {

                    try
                    {
                        //update resep
                        string sql0 = @"UPDATE tb_resep SET tgl=@tgl,no_nota=@no_nota,nama_konsumen=@nama_konsumen,alamat=@alamat,subtotal=@subtotal,tambahan=@tambahan,uang_resep=@uang_resep,total=@total,catatan=@catatan,waktu=@waktu,nama_operator=@nama_operator,hapus='N'
                                        WHERE  no_resep=@no_resep ";
                        // hapus='N' reverses the flag HapusResep set earlier in this transaction,
                        // so the edited prescription appears in history again.
                        con.Execute(sql0, tb_Resep);

                        //insert detail
                        string sql1 = "INSERT INTO tb_resep_detail SET no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga_resep=@harga_resep,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";


                        //hapus dlu
                        string sqLhapus = @"DELETE from tb_resep_detail WHERE no_resep=@no_resep";
                        // Passing the list makes Dapper run this DELETE once per line with the
                        // shared no_resep. The first run removes every stored line, later runs
                        // match nothing, and the new lines are inserted afterwards.
                        con.Execute(sqLhapus, tb_Resep.details);
                        //insert baru
                        con.Execute(sql1, tb_Resep.details);

                        //update stok dan stok proses
                        string sql2 = "UPDATE barang SET stok_toko=stok_toko-@qty,stok_proses=stok_proses+@qty where kode_barang=@kode_barang";
                        // The old reservation has already been returned, so an unchanged line of 3
                        // ends with the same stok_toko and stok_proses as before the edit.
                        foreach (var item in tb_Resep.details)
                        {
                            con.Execute(sql2, new { qty = item.jumlah, kode_barang = item.kode_barang });
                        }

                        transactionScope.Complete();
                        Pesan = "Data Resep Tersimpan ";
                        Saved = true;

                    }
                    catch (MySqlException ex)
                    {
                        Pesan = "Gagal Simpan Karena" + ex.Message;
                        Saved = false;
                    }
                   
                }
            }


        }


        /// <summary>
        /// Builds today's yyMMdd, then -R, then a three-digit daily sequence. With today's prefix
        /// D, a highest stored number of D-R007 gives 7 from its last three characters and returns
        /// D-R008. A highest number from another day makes today start at R001.
        /// </summary>
        public string NoResep()
        {
            using (MySqlConnection con=new MySqlConnection(VarGlobal.Constring))
            {
                string tanggal = DateTime.Now.ToString("yyMMdd");
                string hasil = "";
                string sql = "select max(no_resep) from tb_resep";
                string ketemu = con.QueryFirstOrDefault<string>(sql);

                if (string.IsNullOrEmpty(ketemu))
                {
                    hasil = tanggal + "-R001";
                }
                else
                {
                    if (ketemu.Substring(0, 6) == tanggal)
                    {
                        int tambah = int.Parse(ketemu.Substring(ketemu.Length - 3, 3)) + 1;
                        string urut = "00" + tambah.ToString();
                        urut = urut.Substring(urut.Length - 3, 3);
                        urut = "-R" + urut;
                        hasil = tanggal + urut;

                    }
                    else
                    {
                        hasil = tanggal + "-R001";

                    }
                }
                return hasil;
            }
        }

        /// <summary>
        /// Lists only rows with hapus='N', so voided prescriptions are hidden; awal and akhir cover
        /// whole days.
        /// </summary>
        public async Task<DataTable> GetHistoryResep(DateTime awal, DateTime akhir)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                MySqlCommand command = new MySqlCommand("Select * from tb_resep where hapus='N' AND tgl between @awal and @akhir");
                command.Connection = con;
                MySqlParameter[] parameters = {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd 23:59:59"))
                
                };
                command.Parameters.AddRange(parameters);
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                adapter.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }

        /// <summary>
        /// nama is a MySQL regular expression that can match anywhere in nama_konsumen, so an
        /// returns every name containing an, and characters such as . or ( act as pattern syntax.
        /// </summary>
        public async Task<DataTable> GetHistoryResep(DateTime awal, DateTime akhir,string nama)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                MySqlCommand command = new MySqlCommand("Select * from tb_resep where hapus='N' AND tgl between @awal and @akhir and nama_konsumen REGEXP @nama " );
                command.Connection = con;
                MySqlParameter[] parameters = {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd 23:59:59")),
                    new MySqlParameter("nama",nama)
                
                };
                command.Parameters.AddRange(parameters);
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                adapter.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }

        /// <summary>
        /// Returns each stored line with nama_barang and kategori from barang, joined on
        /// kode_barang.
        /// </summary>
        public async Task<DataTable> GetHistoryDetail(string no_resep)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                MySqlCommand command = new MySqlCommand("Select d.*,nama_barang,kategori from tb_resep_detail d  inner join barang on d.kode_barang=barang.kode_barang where no_resep=@no_resep");
                command.Connection = con;
                command.Parameters.AddWithValue("no_resep", no_resep);
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                adapter.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }

        /// <summary>
        /// True only when a prescription with this number exists and its no_nota is still NULL; an
        /// unknown number counts 0 and gives false.
        /// </summary>
        public bool StatusUpdate(string no_resep)
        {
            
           using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                int i = con.QueryFirstOrDefault<int>("select count(*) from tb_resep where no_resep=@no_resep and no_nota is NULL", new {no_resep=no_resep});
                return i > 0;
            }
        }

        /// <summary>
        /// Voids instead of deleting. Every line's quantity goes back from stok_proses to
        /// stok_toko, and hapus='Y' hides the prescription from history queries while its rows
        /// stay. Only jumlah and kode_barang are used from each loaded line.
        /// </summary>
        public bool HapusResep(string no_resep )
        {
            List<tb_resep_detail> tb_Resep_Detail = new List<tb_resep_detail>();
            using(TransactionScope transactionScope=new TransactionScope())
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                     tb_Resep_Detail = con.Query<tb_resep_detail>("select * from tb_resep_detail where no_resep=@no_resep", new { no_resep = no_resep }).ToList() ;
                    if (tb_Resep_Detail != null)
                    {
                        // Any exception returns false without Complete, which rolls back the stock
                        // changes made so far and, when nested, also rolls back the outer scope.
                        try {
                            foreach (var item in tb_Resep_Detail)
                            {
                                // A line of 3 takes stok_toko from 7 to 10 and stok_proses from 3
                                // to 0, the reverse of the reservation made at save time.
                                con.Execute("UPDATE barang SET stok_toko=stok_toko+@sm,stok_proses=stok_proses-@sm where kode_barang=@kode", new { sm = item.jumlah, kode = item.kode_barang });

                            }
                            //update status di supaya tidak dihitung pada stok
                            con.Execute("UPDATE tb_resep SET hapus='Y' WHERE no_resep=@noresep", new { noresep = no_resep });
                            // When called from UpdateResep this scope joins the outer one, so
                            // nothing commits until the outer scope completes.
                            transactionScope.Complete();
                            return true;
                        } catch (Exception  ) { return false;
                        }
                    }
                    return true;
                }
            }

            

        }
        /// <summary>
        /// kodeResep is only the part after the date: with today's prefix D, passing R005 looks up
        /// D-R005, so only prescriptions numbered today can be found. Returns null when no row
        /// matches.
        /// </summary>
        public tb_resep CariResep(string kodeResep)
        {
            string tanggal = DateTime.Now.Date.ToString("yyMMdd-");
            kodeResep = tanggal + kodeResep;
            string sql = "select * from tb_resep where no_resep=@no_resep ";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<tb_resep>(sql, new { no_resep = kodeResep });
            }
        }
        /// <summary>
        /// Takes the full prescription number and returns null when no row matches.
        /// </summary>
        public tb_resep CariResep2(string kodeResep)
        {
            string sql = "select * from tb_resep where no_resep=@no_resep ";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<tb_resep>(sql, new { no_resep = kodeResep });
            }
        }
    }
}
