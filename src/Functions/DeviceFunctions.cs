using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;

namespace Selreren.Alredor.Functions
{
    public static class DeviceFunctions
    {
        /// <summary>
        /// A deep copy, so the copy shares no list or entry with the original.
        /// </summary>
        public static DeviceALREDOR Clone(DeviceALREDOR device)
        {
            return JsonConvert.DeserializeObject<DeviceALREDOR>(JsonConvert.SerializeObject(device));
        }

        // Each Produce method makes blank entries with Ids 1..capacity.
        private static List<T> Produce<T>(byte capacity, Func<byte, T> make)
        {
            return Enumerable.Range(1, capacity).Select(i => make((byte)i)).ToList();
        }

        public static List<DigitalInput> ProduceDigitalInput(byte capacity) => Produce(capacity, i => new DigitalInput { Id = i });

        public static List<Relay> ProduceRelay(byte capacity) => Produce(capacity, i => new Relay { Id = i });

        public static List<ModbusRegister> ProduceModbusRegister(byte capacity) => Produce(capacity, i => new ModbusRegister { Id = i, Name = $"Register {i}" });

        public static List<PhoneNumber> ProducePhoneNumber(byte capacity) => Produce(capacity, i => new PhoneNumber { Id = i });

        public static List<Email> ProduceEmail(byte capacity) => Produce(capacity, i => new Email { Id = i });

        public static List<Alarm> ProduceAlarm(byte capacity) => Produce(capacity, i => new Alarm { Id = i });

        /// <summary>
        /// Scenarios with the numbered default name the read path gives them, each holding
        /// itemCapacity Disabled items.
        /// </summary>
        public static List<Scenario> ProduceScenario(byte scenarioCapacity, byte itemCapacity)
        {
            return Produce(scenarioCapacity, i => new Scenario
            {
                Id = i,
                Name = $"Senaryo {i}",
                Items = Produce(itemCapacity, r => new ScenarioItem { Id = r, ScenarioId = i, Command = ScenarioCommands.Disabled })
            });
        }
    }
}
