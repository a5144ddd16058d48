// Stand-in for the point-of-sale program's WM_COPYDATA handling: one reply file per message type, written before the answer.
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosHost
{
    public class MessageHandler
    {
        private readonly string m_txtPath;
        private readonly OrderBook m_orders;
        private readonly TemplateStore m_templates;

        public MessageHandler(string _txtPath, OrderBook _orders, TemplateStore _templates)
        {
            m_txtPath = _txtPath;
            m_orders = _orders;
            m_templates = _templates;
        }

        /// <summary>
        /// dwData is UserSendMessage.SendMessageType; 0 answers success, 1 an unknown type or a failure.
        /// </summary>
        public int Handle(long _type, string _payload)
        {
            int answer = 0;
            try
            {
                switch (_type)
                {
                    case 1:
                        Write("Purchase.txt", m_orders.Page(OrderBook.Purchase, _payload));
                        break;
                    case 2:
                        Write("PurchaseDetail.txt", m_orders.Detail(OrderBook.Purchase, _payload));
                        break;
                    case 3:
                        Write("Promotion.txt", m_orders.Page(OrderBook.Promotion, _payload));
                        break;
                    case 4:
                        Write("PromotionDetail.txt", m_orders.Detail(OrderBook.Promotion, _payload));
                        break;
                    case 5:
                        Write("AdjustPrice.txt", m_orders.Page(OrderBook.AdjustPrice, _payload));
                        break;
                    case 6:
                        Write("AdjustPriceDetail.txt", m_orders.Detail(OrderBook.AdjustPrice, _payload));
                        break;
                    case 7:
                        Write("Gather.txt", m_orders.Page(OrderBook.Gather, _payload));
                        break;
                    case 8:
                        Write("GatherDetail.txt", m_orders.Detail(OrderBook.Gather, _payload));
                        break;
                    case 9:
                    case 10:
                        m_templates.Save(JObject.Parse(_payload));
                        break;
                    case 11:
                        m_templates.Delete(JObject.Parse(_payload));
                        break;
                    case 12:
                        Write("CloudLabelInfo.txt", m_templates.List(JObject.Parse(_payload)));
                        break;
                    default:
                        answer = 1;
                        break;
                }
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine("PosHost: type {0} failed: {1}", _type, exc.Message);
                answer = 1;
            }
            Console.WriteLine("PosHost: {0:HH:mm:ss} type {1} ({2} chars) -> {3}", DateTime.Now, _type, _payload.Length, answer);
            return answer;
        }

        private void Write(string _name, JToken _content)
        {
            File.WriteAllText(Path.Combine(m_txtPath, _name), _content.ToString(Formatting.Indented), new UTF8Encoding(false));
        }
    }
}
