// sam3_server: a plain stand-in for the ERP's REST server, which is not part of this project.
// It answers the client's calls  GET|POST /{controller}/{task}?{query}  on 127.0.0.1 only,
// keeps the records as JSON files (one per collection) in the data folder named on its command
// line, and answers each task by the table in tasks.json (see Engine.cs). It answers from what
// was stored; what it can't compute (closings, report rendering, mail) it answers plainly.
//
//   dotnet stubs/sam3_server/bin/Debug/sam3_server.dll --data /path/to/folder [--port 1558]
//
// An empty data folder is first filled from seed.json (one company, one branch, the
// administrator ADMIN / ADMIN123).
using System;
using System.IO;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace sam3_server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = null, port = "1558";
            string here = AppContext.BaseDirectory;
            string seed = Path.Combine(here, "seed.json"), tasks = Path.Combine(here, "tasks.json");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--port": port = args[i + 1]; break;
                    case "--seed": seed = args[i + 1]; break;
                    case "--tasks": tasks = args[i + 1]; break;
                    default: Console.Error.WriteLine("Opción desconocida: " + args[i]); return 2;
                }
            }
            if (data == null || !int.TryParse(port, out _))
            {
                Console.Error.WriteLine("Uso: sam3_server --data CARPETA [--port 1558] [--seed seed.json] [--tasks tasks.json]");
                return 2;
            }

            var server = new Server(new Store(Path.GetFullPath(data)), tasks);
            server.SeedIfEmpty(seed);

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = here });
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            var app = builder.Build();
            app.MapMethods("/{controller}/{task}", new[] { "GET", "POST" }, (HttpContext ctx, string controller, string task) => Handle(server, ctx, controller, task));
            Console.WriteLine("sam3_server escuchando en http://127.0.0.1:" + port + "/  datos: " + Path.GetFullPath(data));
            app.Run();
            return 0;
        }

        private static async System.Threading.Tasks.Task Handle(Server server, HttpContext ctx, string controller, string task)
        {
            Answer ans;
            try
            {
                string text = await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync();
                var req = new Req { Ctl = controller, Task = task };
                foreach (var kv in ctx.Request.Query) { req.Q[kv.Key] = kv.Value.ToString(); req.QKeys.Add(kv.Key); }
                string auth = ctx.Request.Headers.Authorization.ToString();
                req.Token = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : "";
                if (text.Trim() != "")
                {
                    try { req.Body = JsonNode.Parse(text, null, Store.JsonIn); }
                    catch (Exception) { throw new Refusal(400, "El contenido enviado no es JSON válido."); }
                }
                lock (server) ans = server.Run(req);
            }
            catch (Refusal r) { ans = Answer.Fail(r.Status, r.Message); }
            catch (Exception ex) { ans = Answer.Fail(500, "Error interno del servidor: " + ex.Message); }
            ctx.Response.StatusCode = ans.Status;
            ctx.Response.ContentType = ans.Type;
            await ctx.Response.WriteAsync(ans.Body ?? "", Encoding.UTF8);
        }
    }
}
