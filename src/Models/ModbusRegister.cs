/*
 * Holds the setup of one Modbus register the device polls and its live Value. The setup covers
 * slave address, register number, data type, command, multiplier, offset, bit mask, decimal points
 * and unit. Two registers count as equal when their setup matches.
 */
using Selreren.Alredor.Enums;

namespace Selreren.Alredor.Models
{
    /// <summary>
    /// One Modbus register the device polls.
    /// </summary>
    public class ModbusRegister
    {
        public byte Id { get; set; }

        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Modbus slave address.
        /// </summary>
        public byte Address { get; set; }

        /// <summary>
        /// A new register starts at register 1 and multiplier 1, so an untouched one does not read
        /// register 0 or scale every reading to zero.
        /// </summary>
        public ushort Register { get; set; } = 1;

        public ModbusDataTypes DataType { get; set; }

        public ModbusCommands Command { get; set; }

        public float Multiplier { get; set; } = 1;

        public float Offset { get; set; }

        public ushort BitMask { get; set; }

        public byte DecimalPoints { get; set; }

        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// Live value, read only when IO status is read.
        /// </summary>
        public decimal Value { get; set; }

        /// <summary>
        /// Null or an object of another type gives false. Id and the live Value are left out, so a
        /// register in another slot or with a new reading still equals a copy that has the same
        /// setup.
        /// </summary>
        public override bool Equals(object obj)
        {
            ModbusRegister register = obj as ModbusRegister;

            if (register is null)
                return false;

            return Name == register.Name && Address == register.Address && Register == register.Register && DataType == register.DataType &&
                Command == register.Command && Multiplier == register.Multiplier && Offset == register.Offset && BitMask == register.BitMask &&
                DecimalPoints == register.DecimalPoints && Unit == register.Unit;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
