/*
 * One operator account row; after login, LoginForm copies its nama, username and divisi into
 * VarGlobal.
 */
namespace SoftwareApotek.Class
{
    public class tb_operator
    {
        public string username { get; set; }
        public string nama { get; set; }
        public string divisi { get; set; }
        public string alamat { get; set; }
        public string identitas { get; set; }
        public string password { get; set; }
        public string hapus { get; set; }
    }
}
