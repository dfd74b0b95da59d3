/*
 * Keeps process-wide settings and two device instances in public static fields that any code can
 * read or replace; each field is created when the class initializes, so none starts null.
 */
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;

namespace Selreren.Alredor.Core
{
    public static class Global
    {
        public static AppSettings AppSettings = new AppSettings();
        public static ConnectionSettings ConnectionSettings = new ConnectionSettings();
        public static DeviceALREDOR OldDevice = new DeviceALREDOR();
        public static DeviceALREDOR CurrentDevice = new DeviceALREDOR();
    }
}
