// Stand-in for the alarm unit, for trying and testing the configurator: it answers the program's
// <TID;..;..> frames from a small data file (device.json) and keeps every write in memory.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DeviceStandIn
{
    public partial class Unit
    {
        // A record kind: its key in the data file, the setting holding its capacity, and its fields
        // (name:typecode) in the order the program's Write* method sends them.
        private class RecordKind
        {
            public string Key; public int Capacity; public string[] Names; public string[] Types;
            public RecordKind(string key, int capacity, string fields)
            {
                Key = key; Capacity = capacity;
                var parts = fields.Split(' ');
                Names = parts.Select(p => p.Split(':')[0]).ToArray();
                Types = parts.Select(p => p.Split(':')[1]).ToArray();
            }
        }

        // Read codes; each write code is its read code + 1.
        private static readonly Dictionary<int, RecordKind> Records = new Dictionary<int, RecordKind>
        {
            [0x14] = new RecordKind("relays", 15, "name:03 pulseDuration:00 rememberLastState:04"),
            [0x08] = new RecordKind("registers", 7, "name:03 address:04 register:00 dataType:04 command:04 " +
                "multiplier:02 offset:02 bitMask:00 decimalPoints:04 unit:03"),
            [0x0A] = new RecordKind("alarms", 8, "enabled:04 parameter:04 condition:04 smallerThan:02 greaterThan:02 " +
                "hysteresis:02 duration:00 repeatAlarmDuration:00 waitingDuration:00 sendSmsPhones:00 phoneCallPhones:00 " +
                "finishAtAnyAnswer:04 sendEmailAddresses:00 emailSubject:03 message:03 scenarioWaitingDuration:00 scenario:04 buzzer:04"),
        };

        // Text lists addressed by entry id (read code -> data file key, capacity setting).
        private static readonly Dictionary<int, (string Key, int Capacity)> Lists = new Dictionary<int, (string, int)>
        {
            [0x0C] = ("notificationPhones", 11),
            [0x0E] = ("administratorPhones", 12),
            [0x10] = ("emails", 13),
            [0x12] = ("inputNames", 14),
            [0x19] = ("scenarioNames", 9),
        };

        // Live values (command -> data file key, capacity setting, type code of the reply).
        private static readonly Dictionary<int, (string Key, int Capacity, string Type)> Live = new Dictionary<int, (string, int, string)>
        {
            [0x16] = ("inputValues", 14, "04"),
            [0x17] = ("relayValues", 15, "04"),
            [0x18] = ("registerValues", 7, "02"),
        };

        // Device commands sent as command 01 with a two-digit id.
        private static readonly Dictionary<int, string> Commands = new Dictionary<int, string>
        {
            [0x03] = "DeviceReset", [0x02] = "ModemReset", [0x1F] = "FactorySettings", [0x1C] = "ResetSmsCounter",
            [0x65] = "TestCall", [0x34] = "SendTestEmail", [0x26] = "SendTestSms",
        };

        private readonly JObject state;
        private readonly JObject settingsObj;
        private readonly Dictionary<int, JProperty> settings = new Dictionary<int, JProperty>();
        private readonly TextWriter log;
        private readonly object gate = new object();

        public Unit(string dataFile, TextWriter output)
        {
            log = output ?? TextWriter.Null;
            state = JObject.Parse(File.ReadAllText(dataFile));
            settingsObj = (JObject)(state["settings"] ?? (state["settings"] = new JObject()));
            // A setting's key is its id, optionally followed by a description: "26 device name".
            foreach (var p in settingsObj.Properties())
                settings[int.Parse(p.Name.Split(' ')[0], CultureInfo.InvariantCulture)] = p;
        }

        /// <summary>The value the unit holds for a setting id, or null.</summary>
        public JToken Setting(int id) => settings.TryGetValue(id, out var p) ? p.Value : null;

        /// <summary>The whole current state, as the data file lays it out.</summary>
        public JObject State => state;

        public void Print(string line)
        {
            lock (gate) log.WriteLine(line);
        }

        /// <summary>One frame in (with its &lt; &gt;), one reply frame out.</summary>
        public string Reply(string frame)
        {
            lock (gate)
            {
                log.WriteLine("==> " + frame);
                string reply = Answer(frame.Trim().TrimStart('<').TrimEnd('>').Split(';'));
                log.WriteLine("<== " + reply);
                log.Flush();
                return reply;
            }
        }

        private string Answer(string[] f)
        {
            if (f.Length < 4) return Frame(f[0], "00", "FF", "00", "00");
            string ack = Frame(f[0], f[1], f[2], f[3], "00"), no = Frame(f[0], f[1], "FF", f[3], "00");
            try
            {
                int cc = Convert.ToInt32(f[2], 16), id = Convert.ToInt32(f[3], 16);
                switch (cc)
                {
                    case 0x00: // setting read: the request with field 6 replaced by the value
                        if (f.Length != 7 || Setting(id) == null) return Note(no, $"no setting {id}");
                        return Frame(f[0], f[1], f[2], f[3], f[4], f[5], Encode(Setting(id), f[5]));

                    case 0x01 when f[3].Length == 2: // device command
                        if (f.Length != 7 || f[6] != "01" || !Commands.TryGetValue(id, out var name)) return Note(no, "unknown command");
                        if (id == 0x1C) Store(28, new JValue(0));
                        return Note(ack, "command: " + name);

                    case 0x01: // setting write
                        if (f.Length != 7) return no;
                        Store(id, Decode(f[6], f[5]));
                        return ack;

                    case 0xFC: return Note(ack, "exit settings mode");
                    case 0xFD: return Note(ack, "settings saved");

                    case 0x04: return ReadItem(f, no);
                    case 0x05: return WriteItem(f, ack, no);
                    case 0x06: // delete the items of one scenario
                        if (!Within(id, 9)) return no;
                        Items().Remove(id.ToString(CultureInfo.InvariantCulture));
                        return ack;
                    case 0x07: // delete every scenario's items
                        state["scenarioItems"] = new JObject();
                        return ack;
                }

                if (Lists.TryGetValue(cc, out var list) || Lists.TryGetValue(cc - 1, out list))
                {
                    if (f.Length != 7 || f[5] != "03" || !Within(id, list.Capacity)) return no;
                    var arr = ArrayOf(list.Key, id, new JValue(""));
                    if (Lists.ContainsKey(cc)) return Frame(f[0], f[1], f[2], f[3], f[4], f[5], Encode(arr[id - 1], "03"));
                    arr[id - 1] = Decode(f[6], "03");
                    return ack;
                }

                if (Live.TryGetValue(cc, out var live))
                {
                    if (!Within(id, live.Capacity)) return no;
                    var arr = ArrayOf(live.Key, id, new JValue(0));
                    return Frame(f[0], f[1], f[2], f[3], "01", live.Type, Encode(arr[id - 1], live.Type));
                }

                if (Records.TryGetValue(cc, out var kind) || Records.TryGetValue(cc - 1, out kind))
                {
                    if (!Within(id, kind.Capacity)) return no;
                    var all = (JObject)(state[kind.Key] ?? (state[kind.Key] = new JObject()));
                    string key = id.ToString(CultureInfo.InvariantCulture);
                    if (Records.ContainsKey(cc))
                    {
                        var rec = all[key] as JObject ?? new JObject();
                        var reply = new List<string> { f[0], f[1], f[2], f[3], kind.Names.Length.ToString("X2") };
                        for (int i = 0; i < kind.Names.Length; i++)
                        {
                            var v = rec[kind.Names[i]] ?? (kind.Types[i] == "03" ? new JValue("") : new JValue(kind.Names[i] == "pulseDuration" ? 1 : 0));
                            reply.Add(kind.Types[i]);
                            reply.Add(Encode(v, kind.Types[i]));
                        }
                        return Frame(reply.ToArray());
                    }
                    if (f.Length != 5 + 2 * kind.Names.Length) return Note(no, $"{kind.Key}: {(f.Length - 5) / 2} fields, expected {kind.Names.Length}");
                    var record = new JObject();
                    for (int i = 0; i < kind.Names.Length; i++)
                    {
                        if (f[5 + 2 * i] != kind.Types[i]) return Note(no, $"{kind.Key}.{kind.Names[i]}: type {f[5 + 2 * i]}, expected {kind.Types[i]}");
                        record[kind.Names[i]] = Decode(f[6 + 2 * i], kind.Types[i]);
                    }
                    all[key] = record;
                    return ack;
                }
                return Note(no, "unknown command code " + f[2]);
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                return Note(no, "bad frame: " + ex.Message);
            }
        }

        // Scenario item read: <TID;00;04;SS;01;00;II> -> <TID;00;04;SS;04;00;II;04;CMD;04;P1;00;P2>
        private string ReadItem(string[] f, string no)
        {
            if (f.Length != 7) return no;
            int s = Convert.ToInt32(f[3], 16), i = Convert.ToInt32(f[6], 16);
            var items = Items()[s.ToString(CultureInfo.InvariantCulture)] as JArray;
            if (!Within(s, 9) || !Within(i, 10) || items == null || i > items.Count) return no;
            var item = (JObject)items[i - 1];
            return Frame(f[0], f[1], f[2], f[3], "04", "00", f[6], "04", Encode(item["command"], "04"),
                "04", Encode(item["prm1"], "04"), "00", Encode(item["prm2"], "00"));
        }

        // Scenario item write: <TID;00;05;SS;04;00;II;04;CMD;04;P1;00;P2>
        private string WriteItem(string[] f, string ack, string no)
        {
            if (f.Length != 13) return no;
            int s = Convert.ToInt32(f[3], 16), i = Convert.ToInt32(f[6], 16);
            if (!Within(s, 9) || !Within(i, 10)) return no;
            string key = s.ToString(CultureInfo.InvariantCulture);
            var items = Items()[key] as JArray ?? (JArray)(Items()[key] = new JArray());
            while (items.Count < i) items.Add(new JObject { ["command"] = 255, ["prm1"] = 0, ["prm2"] = 0 });
            items[i - 1] = new JObject { ["command"] = Decode(f[8], f[7]), ["prm1"] = Decode(f[10], f[9]), ["prm2"] = Decode(f[12], f[11]) };
            return ack;
        }

        private JObject Items() => (JObject)(state["scenarioItems"] ?? (state["scenarioItems"] = new JObject()));

        // The data file's array for key, grown with filler so that index id-1 exists.
        private JArray ArrayOf(string key, int id, JValue filler)
        {
            var arr = state[key] as JArray ?? (JArray)(state[key] = new JArray());
            while (arr.Count < id) arr.Add(filler.DeepClone());
            return arr;
        }

        private bool Within(int id, int capacitySetting) => id >= 1 && id <= Number(Setting(capacitySetting));

        private void Store(int id, JToken value)
        {
            if (settings.TryGetValue(id, out var p)) { p.Value = value; return; }
            var np = new JProperty(id.ToString(CultureInfo.InvariantCulture), value);
            settingsObj.Add(np);
            settings[id] = np;
        }

        private string Note(string reply, string note)
        {
            log.WriteLine("    " + note);
            return reply;
        }

        private static string Frame(params string[] fields) => "<" + string.Join(";", fields) + ">";

        private static double Number(JToken v)
        {
            if (v == null) return 0;
            if (v.Type == JTokenType.Boolean) return (bool)v ? 1 : 0;
            if (v.Type == JTokenType.Integer || v.Type == JTokenType.Float) return (double)v;
            return double.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
        }

        // A value as the protocol's hex for type code tt.
        public static string Encode(JToken v, string tt)
        {
            if (tt == "03")
            {
                string text = v == null ? "" : v.Type == JTokenType.String ? (string)v : Convert.ToString(((JValue)v).Value, CultureInfo.InvariantCulture);
                return string.Concat(Encoding.UTF8.GetBytes(text).Select(b => b.ToString("X2")));
            }
            double d = Number(v);
            long n = (long)Math.Round(d);
            switch (tt)
            {
                case "00": case "01": return ((ushort)n).ToString("X4");
                case "02": return BitConverter.ToUInt32(BitConverter.GetBytes((float)d), 0).ToString("X8");
                case "06": case "07": return ((uint)n).ToString("X8");
                default: return ((byte)n).ToString("X2");
            }
        }

        // The protocol's hex for type code tt as a typed JSON value.
        public static JToken Decode(string hex, string tt)
        {
            if (tt == "03")
            {
                var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
                return new JValue(Encoding.UTF8.GetString(bytes));
            }
            uint bits = Convert.ToUInt32(hex, 16);
            switch (tt)
            {
                case "01": return new JValue((short)bits);
                case "02":
                    float f = BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
                    return new JValue(double.Parse(f.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
                case "05": return new JValue((sbyte)bits);
                case "06": return new JValue((int)bits);
                default: return new JValue(bits);
            }
        }
    }
}
