/*
 * Reads and writes the tb_operator table through Dapper, opening a new connection from
 * VarGlobal.Constring in each method. Passwords are sent as plain text and hashed by MySQL's md5()
 * inside the SQL, so Insert, UpdatePassword and login all compare hashes made by the server.
 * Insert and Hapus catch MySqlException and report through Pesan, while the other methods let
 * exceptions propagate.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;


namespace SoftwareApotek.Class
{
    public class OperatorClass
    {
        public string Pesan { get; set; }

        public int Insert(tb_operator dataOperator)
        {

            // ON DUPLICATE KEY UPDATE makes this an upsert: an existing key gets all values
            // overwritten and hapus reset to 'N', so re-adding a soft-deleted operator restores
            // it.
            string sql = @"INSERT INTO tb_operator SEt username=@username,divisi=@divisi,nama=@nama,alamat=@alamat,identitas=@identitas,password=md5(@password)
ON DUPLICATE KEY UPDATE username=@username,divisi=@divisi,nama=@nama,alamat=@alamat,identitas=@identitas,password=md5(@password),hapus='N'";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    // Dapper binds each @name to the same-named property of dataOperator; MySQL
                    // counts 1 for a new row and 2 for an updated one.
                    int result = con.Execute(sql, dataOperator);
                    Pesan = "Data Operator Sudah Tersimpan ";
                    return result;
                }
                catch (MySqlException ex)
                {
                    Pesan = "Tidak Bisa Tersimpan " + ex.Message;
                    return 0;
                }
            }
        }

        public int UpdatePassword(string NoOperator, string PasswordBaru)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.Execute("update tb_operator set password=md5(@pass) where username=@no",
                    new { pass = PasswordBaru, no = NoOperator });
            }

        }

        public List<tb_operator> GetOperators(string cari = "")
        {
            string tambah = "";
            // With no search term no WHERE is added, so every row is returned, including those
            // with hapus='Y'.
            if (!string.IsNullOrEmpty(cari)) tambah = "where nama Like @cari";

            string sql = "Select * From tb_operator " + tambah;

            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // The term is wrapped as %cari% for a substring match, e.g. "di" matches "Budi";
                // the cast relies on Dapper's default buffered Query returning a List.
                return (List<tb_operator>)con.Query<tb_operator>(sql, new { cari = "%" + cari + "%" });
            }
        }

        public tb_operator GetOperator(string noKaryawan)
        {
            string sql = "Select * From tb_operator where username=@no AND hapus='N'";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<tb_operator>(sql, new { no = noKaryawan });
            }
        }

        public tb_operator login(string nama, string password)
        {
            string sqlc = "Select count(*) from tb_operator where username=@no_karyawan and password=md5(@pass) AND hapus='N'";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Counting first keeps QueryFirst, which throws when nothing matches, from running
                // on a wrong username or password; that case returns null instead.
                int cek = con.ExecuteScalar<int>(sqlc, new { no_karyawan = nama, pass = password });
                if (cek > 0)
                {
                    var sql = "select * from tb_operator where username=@no_karyawan and password=md5(@pass) AND hapus='N'";
                    return con.QueryFirst<tb_operator>(sql, new { no_karyawan = nama, pass = password });
                }
                else
                {
                    return null;
                }
            }
        }

        public void Hapus(string noKaryawan)
        {
            // Soft delete: the row stays, marked hapus='Y', which hides it from GetOperator and
            // login; it is matched by the no_karyawan column.
            string sql = "update tb_operator SET hapus='Y' WHERE no_karyawan=@no";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    con.Execute(sql, new { no = noKaryawan });
                    Pesan = "Data Karyawan Berhasil Di Hapus";
                }
                catch (MySqlException ex)
                {
                    Pesan = "Data Karyawan GAGAL Di Hapus" + ex.Message;
                }
            }
        }

        public void ResetPassword(string noKaryawan)
        {
            // Goes through UpdatePassword, so the fixed value is stored as its md5 hash and the
            // affected-row count is discarded.
            UpdatePassword(noKaryawan, "12345");
        }

    }
}
