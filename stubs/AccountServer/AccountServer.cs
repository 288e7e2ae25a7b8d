// Stand-in for the account server (a sign-in service, not rebuilt): a small HTTP server on
// 127.0.0.1 that answers the SDK's /sdk/*.nx requests for guest accounts, keeping its data in
// memory. Bodies are encrypted as the SDK does it, with the SDK's own OBSARIACrypto.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using WELVIVIK.Editor.Network;

namespace ToyStubs
{
    public class AccountServer : IDisposable
    {
        public const int UnknownUserError = 5001;

        private class Guest
        {
            public string uuid;
            public long npSN;
            public string npToken;
            public string umKey;
            public int memType;
            public Dictionary<int, int> isAgree = new Dictionary<int, int>();
        }

        // termID, optional (0 required, 1 optional), title
        private static readonly (int termID, int optional, string title)[] Terms =
        {
            (1, 0, "Terms of Service (required)"),
            (2, 1, "Marketing notifications (optional)")
        };

        // How each request is encrypted, and how its answer is (the request's DecryptType).
        private static readonly Dictionary<string, (OBSARIAToyCryptType request, OBSARIAToyCryptType answer)> Crypts =
            new Dictionary<string, (OBSARIAToyCryptType, OBSARIAToyCryptType)>
        {
            { "/sdk/enterToy.nx", (OBSARIAToyCryptType.Common, OBSARIAToyCryptType.None) },
            { "/sdk/signIn.nx", (OBSARIAToyCryptType.Common, OBSARIAToyCryptType.Common) },
            { "/sdk/getTermsList.nx", (OBSARIAToyCryptType.Common, OBSARIAToyCryptType.Common) },
            { "/sdk/agreeTerms.nx", (OBSARIAToyCryptType.Npsn, OBSARIAToyCryptType.Npsn) },
            { "/sdk/getUserInfo.nx", (OBSARIAToyCryptType.Npsn, OBSARIAToyCryptType.Npsn) },
            { "/sdk/logoutSVC.nx", (OBSARIAToyCryptType.Npsn, OBSARIAToyCryptType.Npsn) },
            { "/sdk/unregisterSVC.nx", (OBSARIAToyCryptType.Npsn, OBSARIAToyCryptType.Npsn) }
        };

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Guest> guestsByUuid = new Dictionary<string, Guest>();
        private readonly Dictionary<long, Guest> guestsByNpsn = new Dictionary<long, Guest>();
        private long nextNpsn = 1000000001;

        public string Url { get; }

        public AccountServer(int port)
        {
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            listener.Close();
        }

        private async Task Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return; // closed
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            (OBSARIAToyCryptType request, OBSARIAToyCryptType answer) crypt;
            if (!Crypts.TryGetValue(path, out crypt))
            {
                Console.WriteLine(path + " -> 404");
                Reply(context, 404, new byte[0]);
                return;
            }
            long npsn;
            long.TryParse(context.Request.Headers["npsn"], out npsn);

            JsonObject answer;
            try
            {
                answer = Answer(path, ReadBody(context.Request, crypt.request, npsn), npsn);
            }
            catch (Exception e)
            {
                Console.WriteLine(path + " -> 400 " + e.Message);
                Reply(context, 400, new byte[0]);
                return;
            }
            Console.WriteLine(path + " -> errorCode " + answer["errorCode"]);
            byte[] plain = Encoding.UTF8.GetBytes(answer.ToJsonString());
            Reply(context, 200, OBSARIACrypto.EncryptToBytes(crypt.answer, plain, npsn));
        }

        private static JsonNode ReadBody(HttpListenerRequest request, OBSARIAToyCryptType crypt, long npsn)
        {
            MemoryStream stream = new MemoryStream();
            request.InputStream.CopyTo(stream);
            if (stream.Length == 0)
            {
                return new JsonObject();
            }
            byte[] plain = OBSARIACrypto.DecryptToBytes(crypt, stream.ToArray(), npsn);
            return JsonNode.Parse(Encoding.UTF8.GetString(plain).TrimEnd('\0'));
        }

        private static void Reply(HttpListenerContext context, int status, byte[] bytes)
        {
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private JsonObject Answer(string path, JsonNode body, long npsn)
        {
            switch (path)
            {
                case "/sdk/enterToy.nx":
                    return Ok(new JsonObject
                    {
                        ["service"] = new JsonObject
                        {
                            ["title"] = "Toy Sample",
                            ["loginUIType"] = "1",
                            ["nxkATL"] = "0",
                            ["clientId"] = "toy-sample",
                            ["policyApiVer"] = "2",
                            ["termsApiVer"] = "2"
                        },
                        ["country"] = "US"
                    });
                case "/sdk/signIn.nx":
                    return SignIn((string)body["uuid"], (int)body["memType"]);
                case "/sdk/getTermsList.nx":
                    JsonArray terms = new JsonArray();
                    foreach (var term in Terms)
                    {
                        terms.Add(new JsonObject { ["termID"] = term.termID, ["optional"] = term.optional, ["title"] = term.title });
                    }
                    return Ok(new JsonObject { ["terms"] = terms });
            }

            Guest guest;
            if (!guestsByNpsn.TryGetValue(npsn, out guest))
            {
                return Error(UnknownUserError, "Unknown user.");
            }
            switch (path)
            {
                case "/sdk/agreeTerms.nx":
                    foreach (JsonNode term in body["terms"].AsArray())
                    {
                        guest.isAgree[(int)term["termID"]] = (int)term["isAgree"];
                    }
                    guest.npToken = NewToken();
                    return Ok(new JsonObject { ["npToken"] = guest.npToken });
                case "/sdk/getUserInfo.nx":
                    return Ok(new JsonObject { ["npSN"] = guest.npSN, ["memType"] = guest.memType });
                case "/sdk/unregisterSVC.nx":
                    guestsByNpsn.Remove(guest.npSN);
                    guestsByUuid.Remove(guest.uuid);
                    return Ok(new JsonObject());
                default: // logoutSVC
                    return Ok(new JsonObject());
            }
        }

        private JsonObject SignIn(string uuid, int memType)
        {
            Guest guest;
            if (!guestsByUuid.TryGetValue(uuid, out guest))
            {
                guest = new Guest { uuid = uuid, npSN = nextNpsn++, npToken = NewToken(), umKey = NewToken(), memType = memType };
                foreach (var term in Terms)
                {
                    guest.isAgree[term.termID] = 0;
                }
                guestsByUuid[uuid] = guest;
                guestsByNpsn[guest.npSN] = guest;
            }

            JsonArray termsAgree = new JsonArray();
            foreach (var term in Terms)
            {
                termsAgree.Add(new JsonObject { ["termID"] = term.termID, ["optional"] = term.optional, ["isAgree"] = guest.isAgree[term.termID] });
            }
            return Ok(new JsonObject
            {
                ["npSN"] = guest.npSN,
                ["npToken"] = guest.npToken,
                ["umKey"] = guest.umKey,
                ["termsAgree"] = termsAgree
            });
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static JsonObject Ok(JsonObject result)
        {
            JsonObject answer = Error(0, "");
            answer["result"] = result;
            return answer;
        }

        private static JsonObject Error(int errorCode, string errorText)
        {
            return new JsonObject { ["errorCode"] = errorCode, ["errorText"] = errorText, ["errorDetail"] = "" };
        }
    }
}
