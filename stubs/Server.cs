// Stand-in for the host's server: lists, plug-in rows and leads kept in server.json in App.DataFolder and
// answered from there. A save that cannot be written answers with the error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Obsalin.NhabanCom;
using Serenity.Services;

namespace Obsalin
{
    public class ServerData
    {
        public List<List> Lists { get; set; } = new List<List>();
        public List<ExtractorCode> Extractors { get; set; } = new List<ExtractorCode>();
        public List<Pluginsetting> PluginSettings { get; set; } = new List<Pluginsetting>();
        public List<Lead> Leads { get; set; } = new List<Lead>();

        private static readonly object Gate = new object();

        public static string FileName => Path.Combine(App.DataFolder, "server.json");

        public static ServerData Read()
        {
            lock (Gate) return File.Exists(FileName) ? JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(FileName)) : new ServerData();
        }

        public static Task<SaveResponse> Change(Action<ServerData> change)
        {
            return Task.Run(() =>
            {
                try
                {
                    lock (Gate)
                    {
                        var data = Read();
                        change(data);
                        App.WriteFile("server.json", data);
                    }
                    return new SaveResponse();
                }
                catch (Exception ex)
                {
                    return new SaveResponse { Error = new ServiceError { Code = ex.GetType().Name, ErrorCode = "500", Message = ex.Message } };
                }
            });
        }
    }

    public class ServerApi
    {
        public PluginSettingsApi PluginSettingsApi { get; } = new PluginSettingsApi();
        public LeadApi LeadApi { get; } = new LeadApi();

        /// <summary>The lists of the account type args[0].</summary>
        public RsApi<List<List>> ListAccount(object[] args)
        {
            return new RsApi<List<List>> { ResponseData = ServerData.Read().Lists.Where(x => x.AccountType == (string)args[0]).ToList() };
        }

        public RsApi<List<ExtractorCode>> ListExtractor(object[] args)
        {
            return new RsApi<List<ExtractorCode>> { ResponseData = ServerData.Read().Extractors };
        }

        /// <summary>Adds the list named args[1] for the account type args[0]; answers the lists of that type.</summary>
        public RsApi<List<List>> AddList(object[] args)
        {
            ServerData.Change(data => data.Lists.Add(new List { Id = Guid.NewGuid().ToString("N"), AccountType = (string)args[0], Name = (string)args[1] })).Wait();
            return ListAccount(args);
        }
    }

    public class PluginSettingsApi
    {
        public Task<SaveResponse> SaveAsync(SaveRequest<Pluginsetting> request)
        {
            return ServerData.Change(data =>
            {
                data.PluginSettings.RemoveAll(x => x.PluginSettingsId == request.Entity.PluginSettingsId);
                data.PluginSettings.Add(request.Entity);
            });
        }

        public ListResponse<Pluginsetting> List(RetrieveRequest request)
        {
            return new ListResponse<Pluginsetting> { Entities = ServerData.Read().PluginSettings };
        }
    }

    public class LeadApi
    {
        public Task<SaveResponse> SaveAsync(SaveRequest<Lead> request)
        {
            return ServerData.Change(data => data.Leads.AddRange(request.EntityList ?? new List<Lead> { request.Entity }));
        }
    }
}
