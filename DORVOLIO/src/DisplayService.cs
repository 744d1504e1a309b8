using DORVOLIO.Enums;
using DORVOLIO.Services;
using SelsaBex;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace DORVOLIO
{
    public class DisplayService:  DORVOLIO.Services.ServiceCollectionExtension.IScopedDependency,IDisposable
    {
        string dspIP { get; set; }
        string dspIP_CustomerIndicator { get; set; }
        HttpClient clientCustomerIndicator { get; set; }
        public bool IsInit { get; set; } = false;
        public bool IsInitCustomerIndicator { get; set; } = false;

        public async Task<ValueTuple<bool, string>> Start(string dspIP, bool IsCustomerIndicator = false)
        {
            if (string.IsNullOrWhiteSpace(dspIP))
            {
                return (false, (IsCustomerIndicator?"队列":"") + "显示屏地址未设置");
            }

            if (Uri.TryCreate(dspIP, UriKind.Absolute, out Uri result) && (result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps) && result.Port != 80)
            {

            }
            else
            {

            if (!dspIP.StartsWith("http"))
            { 
                dspIP = "http://" + dspIP;
            }
                if (!Uri.TryCreate(dspIP, UriKind.Absolute, out result) || result.Port == 80)
                {
                    dspIP += ":5000";
                }
            }

            var _client = new HttpClient
            {
                BaseAddress = new Uri(dspIP)// dspIP starts with http
            };


            if (IsCustomerIndicator)
            {
                clientCustomerIndicator = _client;
                IsInitCustomerIndicator = await Init(IsCustomerIndicator);
                return (IsInitCustomerIndicator,  IsInitCustomerIndicator ? (IsCustomerIndicator?"队列":"")+"显示屏连接成功" : (IsCustomerIndicator ? "队列" : "") + "显示屏连接失败");
            }

            client = _client;
            IsInit = await Init();
            return (IsInit, IsInit ? "显示屏连接成功" : "显示屏连接失败");
        }
        public void MessengerRegister()
        {
            Messenger.Default.Register<SelsaBex.Product>(this, "Messenger外屏3", async (SelsaBex.Product list) =>
            {

                await ProcessProductMessage(list);
            }
            );
            Messenger.Default.Register<SelsaBex.Products>(this, "Messenger外屏3", async (SelsaBex.Products list) =>
            {

                await ProcessProductsMessage(list);
            }
            );
     
            Messenger.Default.Register<string>(this, "顾客指示器", async (string message) =>
            {
                 await ProcessCustomerIndicator(message);
            });


             
            Messenger.Default.Register<string>(this, "语音播报", async (string message) =>
            {
                await ProcessVoice(message);
            });


            Messenger.Default.Register<EnumPlayControlAction>(this, "播放控制", async (EnumPlayControlAction cmd) =>
            {
                await ProcessPlayer(cmd);
            });

            Messenger.Default.Register<List<SelsaBex.Products>>(this, "Messenger外屏3重置表格", async (List<SelsaBex.Products> list) =>
            {
                await Reset();

                await ProcessProductsMessage(list);
            }
            );


            Messenger.Default.Register<List<DORVOLIO.Models.Dto.OrderDetailsDsp>>(this, "Messenger外屏3重置表格", async (List<DORVOLIO.Models.Dto.OrderDetailsDsp> orderDetailss) =>
            {
                await Reset();
                List<SelsaBex.Products> list = new List<SelsaBex.Products>();
                orderDetailss.ForEach(a =>
                {
                    list.Add(new SelsaBex.Products() { Price = a.UnitPrice, Quantity = Convert.ToDecimal(a.Quantity.Replace("x", "")), Name = a.ProductName, ID = a.ID + 1, BarCode = a.BarCode });
                });


                await ProcessProductsMessage(list);
            }
            );






            Messenger.Default.Register<string>(this, "Messenger外屏3合计", async (string message) =>
            {
                try
                {
                    if (message == "RESET")
                    {
                        await Reset();
                        return;
                    }
                    message = message.Trim().Replace("\n", "").Replace("\r", "").Replace("\r\n", "");
                    await SentMessage(message);
                }
                catch (Exception ex)
                {
                    Ultis.Log(ex.Message + "Error");
                }
            }
            );
        }

        public async Task SentMessage(string message)
        {
            if (!IsInit)
                return;
            var reset = new SelsaBex.Products();

            reset.Command = message;
            try
            {
                await client.PostAsJsonAsync("puts", reset);
            }
            catch
            {

            }
        }

        public async Task ProcessCustomerIndicator(string message)
        {
            if ((clientCustomerIndicator == null ? IsInit == false : IsInitCustomerIndicator == false))
                return;

            try
            {
                await (clientCustomerIndicator ?? client).GetAsync("command?cmd=" + message);
            }
            catch
            {

            }
        }

        public async Task ProcessVoice(string message)
        {
            if (!IsInit)
                return;
            try
            {
                await client.GetAsync("command?cmd="+message);
            }
            catch
            {

            }
        }

        public async Task ProcessPlayer(EnumPlayControlAction  cmd)
        {
            if (!IsInit)
                return;
            try
            {
                await client.PostAsJsonAsync("playercontrol", new { Action = cmd.ToString() });
            }
            catch
            {

            }
        }

        public async Task<bool> Init(bool IsCustomerIndicator = false)
        {
            try
            {
                HttpResponseMessage putResponseReset = await (IsCustomerIndicator ? clientCustomerIndicator ?? client : client).GetAsync("");

                return putResponseReset.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
          
        }
        public async Task<bool> Reset(bool IsCustomerIndicator = false)
        {
            try
            {
                var reset = new SelsaBex.Products();

                reset.Command = "reset";

                HttpResponseMessage putResponseReset = await (IsCustomerIndicator ? clientCustomerIndicator ?? client : client).PostAsJsonAsync("puts", reset);

                if (putResponseReset.IsSuccessStatusCode)
                {
                    var result = await putResponseReset.Content.ReadAsStringAsync();
                    IsInit = true;
                    return true;
                }
                else
                {
                    return false;
                }


               
            }
            catch
            {
                return false;
            }

        }

        HttpClient client { get; set; } = new HttpClient { };
        public DisplayService()
        {
            MessengerRegister();
        }


        # region 发送

        /// <summary>
        /// 处理产品消息
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private async Task ProcessProductMessage(SelsaBex.Product message)
        {
            if (!IsInit)
                return;
            try
            {
                await client.PostAsJsonAsync("put", message);
            }
            catch
            {

            }
        }
        private async Task ProcessProductsMessage(SelsaBex.Products message)
        {
            if (!IsInit)
                return;
            try
            {
                await client.PostAsJsonAsync("puts", message);
            }
            catch
            {

            }
        }

        private async Task ProcessProductsMessage(List<SelsaBex.Products> message)
        {
            if (!IsInit)
                return;
            try
            {
                await client.PostAsJsonAsync("putnewlist", message);
            }
            catch
            {

            }
        }
        #endregion

        private void btnConfig_Click()
        {
            Messenger.Default.Send(true, "Messenger外屏设置");
        }



        #region Dispose

        public void Dispose()
        {
            Messenger.Default.Unregister(this);
        }
        #endregion
    }
}
