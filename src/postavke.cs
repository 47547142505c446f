namespace serviceVehicle
{
    // The program's settings as the settings screen reads and writes them: configuration.ini, the file that
    // variable.getDBParam() reads at start ([db] for the database, [show] for the rest).
    public class postavke
    {
        const string file = "configuration.ini";
        IniParser.FileIniDataParser parser = new IniParser.FileIniDataParser();
        IniParser.Model.IniData data;

        public postavke()
        {
            data = parser.ReadFile(file, System.Text.Encoding.UTF8);
        }

        static string section(string name)
        {
            return name == "DataBaseAddress" || name == "dbUser" || name == "pass" || name == "DataBase" ? "db" : "show";
        }

        static string key(string name)
        {
            return name == "__printHeader" ? "printHeader" : name;
        }

        public object GetValue(string name)
        {
            return data[section(name)][key(name)] ?? "";
        }

        public void SetValue(string name, object value)
        {
            data[section(name)][key(name)] = value.ToString();
            parser.WriteFile(file, data, new System.Text.UTF8Encoding(false));
        }
    }
}
