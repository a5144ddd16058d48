// Stand-in for the point-of-sale program's cloud template store: the templates it keeps, in a JSON file.
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosHost
{
    /// <summary>
    /// Keeps each LabelContent as sent (Content stays the string it was), one per TenantId, BranchId
    /// and LabelId: a later add or update of the same template replaces it.
    /// </summary>
    public class TemplateStore
    {
        private readonly string m_file;
        private readonly JArray m_templates;

        public TemplateStore(string _file)
        {
            m_file = _file;
            m_templates = File.Exists(_file) ? JArray.Parse(File.ReadAllText(_file, Encoding.UTF8)) : new JArray();
        }

        /// <summary>
        /// Types 9 and 10: {"LabelTemplatelist":[LabelContent…],"Type":n}.
        /// </summary>
        public void Save(JObject _request)
        {
            foreach (JToken template in _request["LabelTemplatelist"])
            {
                Remove(template);
                m_templates.Add(template.DeepClone());
            }
            Store();
        }

        /// <summary>
        /// Type 11: the same request; drops the listed templates.
        /// </summary>
        public void Delete(JObject _request)
        {
            foreach (JToken template in _request["LabelTemplatelist"])
            {
                Remove(template);
            }
            Store();
        }

        /// <summary>
        /// Type 12: {"TenantId":n,"BranchId":n} gives {"list":[the shop's templates]}.
        /// </summary>
        public JObject List(JObject _request)
        {
            string tenantId = (string)_request["TenantId"];
            string branchId = (string)_request["BranchId"];
            return new JObject(new JProperty("list", new JArray(m_templates.Where(x => (string)x["TenantId"] == tenantId && (string)x["BranchId"] == branchId))));
        }

        private void Remove(JToken _template)
        {
            string key = Key(_template);
            foreach (JToken old in m_templates.Where(x => Key(x) == key).ToList())
            {
                old.Remove();
            }
        }

        private static string Key(JToken _template)
        {
            return (string)_template["TenantId"] + "/" + (string)_template["BranchId"] + "/" + (string)_template["LabelId"];
        }

        private void Store()
        {
            File.WriteAllText(m_file, m_templates.ToString(Formatting.Indented), new UTF8Encoding(false));
        }
    }
}
