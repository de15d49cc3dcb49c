namespace IxmeTra.Price
{
    public partial class PriceLibManager : DevExpress.XtraEditors.XtraForm
    {
        public static string[] PriceFields = { "price", "difficulty", "chengben", "sunhao", "lirun", "zhucai", "zhucaichengben", "fucai", "fucaichengben", "rengong", "rengongchengben", "jixie", "jixiechengben", "yunshu", "yunshuchengben", "guanli", "guanlichengben" };

        private enum EditStatus
        {
            None,
            New,
            Edited,
            Deleted,
        }
    }
}
