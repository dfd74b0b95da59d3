namespace Selreren.Alredor.Models
{
    /// <summary>
    /// Класс, задающий параметры одного выхода - "реле".
    /// </summary>
    public class Relay
    {
        /// <summary>
        /// Идентификационный номер реле в памяти устройства. Допустимый диапазон - 1..4. <para/>
        /// Задается только при чтении конфигурации из устройства.
        /// </summary>
        public byte Id { get; set; }

        /// <summary>
        /// Метка реле. Содержит не более 15 символов. Обязательно.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Starts at 1, the lower bound the setter allows.
        /// </summary>
        private ushort pulseDuration = 1;
        /// <summary>
        /// Длительность состояния реле "Closed", когда выход "замыкается" только импульсом. 
        /// Допустимы значения от 1 до 60000 (1 мс - 60 с). При задании длительности выходное реле автоматически переключается в импульсный режим (двухпозиционное реле). 
        /// Обязательно.
        /// </summary>
        public ushort PulseDuration 
        { 
            get 
            {
                return pulseDuration;
            }

            set
            {
                // Out-of-range values are clamped rather than rejected, so 65000 is stored as
                // 60000 and 0 as 1; only Pulse = false stores 0.
                if (value > 60000)
                    pulseDuration = 60000;
                else if (value < 1)
                    pulseDuration = 1;
                else
                    pulseDuration = value;
            }
        }

        /// <summary>
        /// Устанавливает или возвращает является ли реле импульсным.
        /// </summary>
        public bool Pulse 
        {
            get => PulseDuration > 0; 

            set => pulseDuration = !value ? (ushort)0 : PulseDuration; 
        }


        /// <summary>
        /// Возвращает или устанавливает используется ли память реле для хранения последнего состояния "Closed" или "Open" соответственно при конфигурации устройства.  
        /// </summary>
        public bool RememberLastState { get; set;}

        /// <summary>
        /// Состояние реле при сохранении конфигурации устройства. 
        /// Если RememberLastState = true, то состояние OUT будет равно последнему состоянию OUT, 
        /// Если RememberLastState = false, и OUTx_TON.... равно 0, то состояние OUT будет "Open", иначе "Closed". 
        /// Обязательно.
        /// </summary>
        public bool Value { get; set; }

        public override bool Equals(object obj)
        {
            Relay relay = obj as Relay;

            // Null and any object that is not a Relay compare unequal.
            if (relay is null)
                return false;
            else if (Name != relay.Name || PulseDuration != relay.PulseDuration || RememberLastState != relay.RememberLastState)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return (Name?.GetHashCode() ?? 0) ^ PulseDuration.GetHashCode() ^ RememberLastState.GetHashCode();
        }
    }
}
