/*
 * Groups four import filter values (id, tenant, code and category) as read/write properties backed
 * by private fields, with no validation.
 */
namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    public class ImportQuery
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }


        /// <summary>
        /// Any long is accepted, so the digit format given in the summary is not checked.
        /// </summary>
        private long _tenantId;
        /// <summary>
        /// 租户ID（1+连续的6位）
        /// </summary>
        public long TenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }

        private string _code;
        /// <summary>
        /// 会员卡编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Free text with no allowed set of values, and it stays null unless assigned.
        /// </summary>
        private string _category;
        /// <summary>
        /// 报表类型
        /// </summary>
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }
    }
}
