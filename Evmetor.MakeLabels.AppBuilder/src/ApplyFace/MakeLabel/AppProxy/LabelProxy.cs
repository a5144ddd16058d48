/*
 * Supplies the label designer with its field list and presets, and keeps templates in step with a
 * cloud store through a local messaging client. After a template is saved, the
 * SaveLabelChangeClound event sends it as a JSON request whose message type depends on whether it
 * was inserted or updated. Loading works the other way. A request carrying the login's tenant and
 * branch goes out, and on success the reply is read from the local CloudLabelInfo.txt. That reply
 * is deserialized and turned back into LabelData sorted newest first. Presets come straight from
 * LabelDao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;
using Microsoft.AjaxJsonEx;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common;
using Evmetor.MakeLabels.AppBuilder.Common;
using SendMessageType = Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common.UserSendMessage.SendMessageType;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppDataProvider;
using Labels.AppBuilder.Model;
using Newtonsoft.Json;


namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppProxy
{
    public class LabelProxy : LabelProxyBase
    {
        /// <summary>
        /// Hooks the save event once per instance, and nothing in this class detaches it, so the
        /// proxy sends a cloud message for every insert or update the base class reports.
        /// </summary>
        public LabelProxy()
        {
            this.SaveLabelChangeClound += SaveLabelChangeAction;
        }
        public override SQLResult<LabelPresentConfigData> GetPresent()
        {
            return new LabelDao().GetPresent();
        }

        /// <summary>
        /// Builds a new fixed list on every call without touching the database, and the result is
        /// never marked as failed. Each entry pairs a display name with the FieldName that binds it
        /// to item data. Only the first eight entries set AutoSize; the rest keep the
        /// FieldElementConfigData default.
        /// </summary>
        public override SQLResult<List<FieldElementConfigData>> GetDesignerFields()
        {
            SQLResult<List<FieldElementConfigData>> result = new SQLResult<List<FieldElementConfigData>>();
            List<FieldElementConfigData> data = new List<FieldElementConfigData>();
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "商品货号",
                FieldName = "ItemCode",
                AutoSize = true
            });
            // Reuses the ItemCode field name with PresentType Barcode, so the same code value can
            // be placed both as text and as a barcode. The barcode entry keeps a fixed size.
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "商品条码",
                FieldName = "ItemCode",
                PresentType = DesignerElementPresentType.Barcode,
                AutoSize = false
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "商品名称",
                FieldName = "ItemName",
                AutoSize = false
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "商品简称",
                FieldName = "ItemShortName",
                AutoSize = false
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "产地",
                FieldName = "Producer",
                AutoSize = true
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "规格",
                FieldName = "Specification",
                AutoSize = true
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "单位",
                FieldName = "UnitName",
                AutoSize = true
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "零售价",
                FieldName = "SalePrice",
                AutoSize = true
            });
            // The entries marked (斤) are their own fields, such as WeighSalePrice and VipPrice2,
            // not conversions of the plain prices; this list only names them.
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "生鲜售价（斤）",
                FieldName = "WeighSalePrice"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "特价",
                FieldName = "SpecialPrice"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "生鲜特价(斤)",
                FieldName = "WeighSpecialPrice"
            });
            // Special-price date ranges are offered as two independent fields with no presentation
            // type, just like the plain text fields.
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "特价开始时间",
                FieldName = "SpecialBeginDate"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "特价结束时间",
                FieldName = "SpecialEndDate"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "会员价",
                FieldName = "VipPrice"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "会员价(斤)",
                FieldName = "VipPrice2"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "会员特价",
                FieldName = "VipSpecialPrice"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "会员特价(斤)",
                FieldName = "VipSpecialPrice2"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "会员特价开始时间",
                FieldName = "VipSpecialBeginDate"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "会员特价结束时间",
                FieldName = "VipSpecialEndDate"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "品牌",
                FieldName = "BrandName"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "自编码",
                FieldName = "SelfCode"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "等级",
                FieldName = "Level"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "保质期",
                FieldName = "ValidityDays"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "颜色",
                FieldName = "Color"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "尺寸",
                FieldName = "Size"
            });
            data.Add(new FieldElementConfigData()
            {
                DesignerType = DesignerElementType.LabelField,
                DisplayName = "供应商编码",
                FieldName = "VendorCode"
            });
            result.Data = data;

            return result;
        }
        public override SQLResult<LabelPresentConfigData> GetChooseLabelPresent()
        {
            return new LabelDao().GetChooseLabelPresent();
        }


        /// <summary>
        /// 保存后，发送模板变化通知，推送到云端
        /// </summary>
        /// <param name="labelData"></param>
        /// <param name="operateName"></param>
        public void SaveLabelChangeAction(LabelData labelData, string operateName)
        {
            // Any other operateName sends nothing, and the comparison is exact and case-sensitive.
            // Insert passes 0 and Update passes 1, which SendLabelModelCloud turns into message
            // types 9 and 10.
            if (operateName == "Insert")
                SendData(labelData, 0);
            if (operateName == "Update")
                SendData(labelData, 1);
        }
        /// <summary>
        /// 构造数据请求字符串
        /// </summary>
        /// <param name="labelData"></param>
        /// <param name="operateType"></param>
        private string GetRequestStr(LabelData labelData, int operateType)
        {
            // Always wraps exactly one template in LabelTemplatelist. Type carries the raw operate
            // type (0 or 1 from SaveLabelChangeAction), not the mapped message type.
            LabelModelAddCloudRequest request = new LabelModelAddCloudRequest()
            {
                LabelTemplatelist = new List<LabelContent>(),
                Type = operateType
            };
            // PaperData is serialized with JsonTool into Content. After JsonConvert serializes the
            // whole request, the layout therefore travels as a JSON string nested inside JSON, and
            // GetLabelData undoes this with JsonTool.Deserialize<PaperData>. The other fields are
            // copied across unchanged.
            LabelContent labelContent = new LabelContent()
            {
                BranchId = labelData.BranchId,
                TenantId = labelData.TenantId,
                Content = JsonTool.Serialize(labelData.PaperData),
                CreateTime = labelData.CreateTime,
                CreatorId = labelData.CreatorId,
                CreatorName = labelData.CreatorName,
                LabelId = labelData.LabelId,
                LabelName = labelData.LabelName,
                UpdatorName = labelData.UpdatorName,
                UpdatorId = labelData.UpdatorId,
                UpdateTime = labelData.UpdateTime
            };
            request.LabelTemplatelist.Add(labelContent);
            return JsonConvert.SerializeObject(request);
        }

        /// <summary>
        /// 向门店服务发送数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="operateType"></param>
        private void SendLabelModelCloud(string data, int operateType)
        {
            //云端接收类型
            SendMessageType sendMessageType = (operateType == 1) ? SendMessageType.Update : ((operateType == 2) ? SendMessageType.Delete : SendMessageType.Add);
            // The mapping above turns operate type 1 into 10, 2 into 11, and anything else,
            // including Insert's 0, into 9. This class only ever passes 0 or 1, so 11 is not
            // reached from here.
            new UserSendMessage().SendMessage("登录-示例门店", sendMessageType, data);
        }
        /// <summary>
        /// Serializes first, then sends; operateType is used twice, once stored in the request body
        /// and once to pick the message type.
        /// </summary>
        private  void SendData(LabelData labelData, int operateType)
        {
            string requestStr = GetRequestStr(labelData, operateType);
            SendLabelModelCloud(requestStr, operateType);
        }


        /// <summary>
        /// 从服务端数据
        /// </summary>
        /// <returns></returns>
        public override object  GetLabelDataFromCloud()
        {
            // Any exception, including one from deserialization, is logged and turned into a null
            // return. Null is also returned when the send fails, the file is empty or it parses to
            // null, so callers must treat null as no cloud data.
            try
            {
                LabelModelRequest request = new LabelModelRequest()
                {
                     TenantId= Microsoft.WinControls.AppFace.Environment.AppCache.LoginData.TenantId,
                     BranchId= Microsoft.WinControls.AppFace.Environment.AppCache.LoginData.BranchId,
                };
                // Tenant and branch come from the cached login data. Only the Success flag of the
                // reply is used, and the template list itself is read afterwards from
                // CloudLabelInfo.txt through ImportProvider.ReadLocalTxt.
                var result=new UserSendMessage().SendMessage("登录-示例门店", SendMessageType.GetCloudLabel, Newtonsoft.Json.JsonConvert.SerializeObject(request));
                if (result.Success)
                {
                    string cloudStr = new ImportProvider().ReadLocalTxt("CloudLabelInfo.txt");
                    if (!string.IsNullOrEmpty(cloudStr))
                    {
                        var model = JsonTool.Deserialize<LabelModelResponse>(cloudStr);
                        if (model != null)
                        {
                            // The declared return type is object, but the value is the
                            // List<LabelData> built by GetLabelData.
                            return GetLabelData(model.list);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLogger.ErrorFormat(string.Format("获取云端模板失败，失败信息：{0}", ex.ToString()));
            }
            return null;
        }

        /// <summary>
        /// A null input gives an empty list, not null. Each LabelContent is mapped field by field
        /// back to LabelData, with Content parsed into PaperData.
        /// </summary>
        private List<LabelData> GetLabelData(List<LabelContent> labels)
        {
            List<LabelData> data = new List<LabelData>();
            if (labels != null)
            {
                labels.ForEach(x =>
                {

                    // UpdateTime is rewritten as yyyy-MM-dd HH:mm:ss, zero-padded with the largest
                    // unit first, so string order matches time order. For example, "09:05:00"
                    // sorts before "10:00:00" because '0' < '1', and the descending sort below
                    // puts "10:00:00" first.
                    LabelData dataModel = new LabelData()
                    {
                        BranchId = x.BranchId,
                        CreateTime = x.CreateTime,
                        CreatorId = x.CreatorId,
                        CreatorName = x.CreatorName,
                        LabelId = x.LabelId,
                        LabelName = x.LabelName,
                        PaperData = JsonTool.Deserialize<PaperData>(x.Content),
                        TenantId = x.TenantId,
                        UpdateTime = Convert.ToDateTime(x.UpdateTime).ToString("yyyy-MM-dd HH:mm:ss"),
                        UpdatorId = x.UpdatorId,
                        UpdatorName = x.UpdatorName
                    };
                    data.Add(dataModel);
                }
                   );
            }

            // Orders newest first by the formatted string. Ties keep their input order because
            // OrderByDescending is a stable sort.
            return data.OrderByDescending(x => x.UpdateTime).ToList();
        }
    }
}
