using System.Configuration;
using System.Drawing;

namespace ElektrickePohony
{
    /// <summary>
    /// Kdy se po startu přepne na zvolenou záložku (nastavení "progPrepnutiPo").
    /// </summary>
    public enum progPrepnutiPo
    {
        NEPREPINAT,
        PO_PRIPOJENI,
        PO_POHONU,
        PO_PRIPOJENI_A_POHON
    }

    /// <summary>
    /// Co se po startu udělá s naposledy použitým portem (nastavení "komPripojeni").
    /// </summary>
    public enum komPripojeni
    {
        NEPOKOUSET,
        PREDVOLBA,
        PRIPOJENI
    }

    /// <summary>
    /// Uživatelská nastavení programu. Klíče nastavení z dialogu Nastaveni mají stejné jméno a
    /// výchozí hodnotu jako jejich DefaultniHodnota; obě výčtová nastavení se ukládají jako int.
    /// </summary>
    internal sealed class Config : ApplicationSettingsBase
    {
        private static Config defaultInstance = ((Config)(ApplicationSettingsBase.Synchronized(new Config())));

        public static Config Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono zapíše nastavení, která mají výchozí hodnotu, jako prázdná (barva se pak načte
        /// jako Color.Empty); proto se před uložením všechna znovu přiřadí.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty vlastnost in Properties)
            {
                this[vlastnost.Name] = this[vlastnost.Name];
            }
            base.Save();
        }

        #region Program

        // True = čeština, False = angličtina
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool jazyk
        {
            get { return (bool)this["jazyk"]; }
            set { this["jazyk"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public int baudu
        {
            get { return (int)this["baudu"]; }
            set { this["baudu"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string posledni_port
        {
            get { return (string)this["posledni_port"]; }
            set { this["posledni_port"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string pohon
        {
            get { return (string)this["pohon"]; }
            set { this["pohon"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int op_posledni_zvoleny_interval
        {
            get { return (int)this["op_posledni_zvoleny_interval"]; }
            set { this["op_posledni_zvoleny_interval"] = value; }
        }

        // Adresa, ze které se stahuje verze.txt a instalátor nové verze
        [UserScopedSetting]
        [DefaultSettingValue("https://update.example/objekty/el/")]
        public string aktualizaceAdresa
        {
            get { return (string)this["aktualizaceAdresa"]; }
            set { this["aktualizaceAdresa"] = value; }
        }

        #endregion

        #region Dialog Nastaveni

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool progKontrolaAktualizaci
        {
            get { return (bool)this["progKontrolaAktualizaci"]; }
            set { this["progKontrolaAktualizaci"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool progUpozorneniAktualizace
        {
            get { return (bool)this["progUpozorneniAktualizace"]; }
            set { this["progUpozorneniAktualizace"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int progPrepnutiZalozka
        {
            get { return (int)this["progPrepnutiZalozka"]; }
            set { this["progPrepnutiZalozka"] = value; }
        }

        // progPrepnutiPo.NEPREPINAT
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int progPrepnutiPo
        {
            get { return (int)this["progPrepnutiPo"]; }
            set { this["progPrepnutiPo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool komZapisDoAuditu
        {
            get { return (bool)this["komZapisDoAuditu"]; }
            set { this["komZapisDoAuditu"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool komZapisChybDoAuditu
        {
            get { return (bool)this["komZapisChybDoAuditu"]; }
            set { this["komZapisChybDoAuditu"] = value; }
        }

        // komPripojeni.PREDVOLBA
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int komPripojeni
        {
            get { return (int)this["komPripojeni"]; }
            set { this["komPripojeni"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool opObnovitPoPrepnuti
        {
            get { return (bool)this["opObnovitPoPrepnuti"]; }
            set { this["opObnovitPoPrepnuti"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool opSpustitCasovacPoPrepnuti
        {
            get { return (bool)this["opSpustitCasovacPoPrepnuti"]; }
            set { this["opSpustitCasovacPoPrepnuti"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int opObnoveni
        {
            get { return (int)this["opObnoveni"]; }
            set { this["opObnoveni"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool regPrenacistPredSloucenim
        {
            get { return (bool)this["regPrenacistPredSloucenim"]; }
            set { this["regPrenacistPredSloucenim"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Orange")]
        public Color regBarvaRozdiluVeSlouceni
        {
            get { return (Color)this["regBarvaRozdiluVeSlouceni"]; }
            set { this["regBarvaRozdiluVeSlouceni"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool regPovolitKlavesoveZkratky
        {
            get { return (bool)this["regPovolitKlavesoveZkratky"]; }
            set { this["regPovolitKlavesoveZkratky"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;13")]
        public ZkratkaConfig regKlavesovaZkratkaUprava1
        {
            get { return (ZkratkaConfig)this["regKlavesovaZkratkaUprava1"]; }
            set { this["regKlavesovaZkratkaUprava1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;32")]
        public ZkratkaConfig regKlavesovaZkratkaUprava2
        {
            get { return (ZkratkaConfig)this["regKlavesovaZkratkaUprava2"]; }
            set { this["regKlavesovaZkratkaUprava2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True;False;False;116")]
        public ZkratkaConfig regKlavesovaZkratkaObnoveniHodnot
        {
            get { return (ZkratkaConfig)this["regKlavesovaZkratkaObnoveniHodnot"]; }
            set { this["regKlavesovaZkratkaObnoveniHodnot"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;116")]
        public ZkratkaConfig regKlavesovaZkratkaObnoveniRadku
        {
            get { return (ZkratkaConfig)this["regKlavesovaZkratkaObnoveniRadku"]; }
            set { this["regKlavesovaZkratkaObnoveniRadku"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool sekDalsiRadekPoUprave
        {
            get { return (bool)this["sekDalsiRadekPoUprave"]; }
            set { this["sekDalsiRadekPoUprave"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool sekZvyraznitJumpToLine
        {
            get { return (bool)this["sekZvyraznitJumpToLine"]; }
            set { this["sekZvyraznitJumpToLine"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Yellow")]
        public Color sekZvyrazneniJumpToLine
        {
            get { return (Color)this["sekZvyrazneniJumpToLine"]; }
            set { this["sekZvyrazneniJumpToLine"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool sekPovolitKlavesoveZkratky
        {
            get { return (bool)this["sekPovolitKlavesoveZkratky"]; }
            set { this["sekPovolitKlavesoveZkratky"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;13")]
        public ZkratkaConfig sekKlavesovaZkratkaUprava1
        {
            get { return (ZkratkaConfig)this["sekKlavesovaZkratkaUprava1"]; }
            set { this["sekKlavesovaZkratkaUprava1"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;32")]
        public ZkratkaConfig sekKlavesovaZkratkaUprava2
        {
            get { return (ZkratkaConfig)this["sekKlavesovaZkratkaUprava2"]; }
            set { this["sekKlavesovaZkratkaUprava2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;45")]
        public ZkratkaConfig sekKlavesovaZkratkaVlozitPod
        {
            get { return (ZkratkaConfig)this["sekKlavesovaZkratkaVlozitPod"]; }
            set { this["sekKlavesovaZkratkaVlozitPod"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;46")]
        public ZkratkaConfig sekKlavesovaZkratkaVymazat
        {
            get { return (ZkratkaConfig)this["sekKlavesovaZkratkaVymazat"]; }
            set { this["sekKlavesovaZkratkaVymazat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True;False;False;46")]
        public ZkratkaConfig sekKlavesovaZkratkaVymazatPod
        {
            get { return (ZkratkaConfig)this["sekKlavesovaZkratkaVymazatPod"]; }
            set { this["sekKlavesovaZkratkaVymazatPod"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False;False;False;35")]
        public ZkratkaConfig sekKlavesovaZkratkaVlozitEOC
        {
            get { return (ZkratkaConfig)this["sekKlavesovaZkratkaVlozitEOC"]; }
            set { this["sekKlavesovaZkratkaVlozitEOC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sekNenahravatZaEOC
        {
            get { return (bool)this["sekNenahravatZaEOC"]; }
            set { this["sekNenahravatZaEOC"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sekNenacitatZaEOC
        {
            get { return (bool)this["sekNenacitatZaEOC"]; }
            set { this["sekNenacitatZaEOC"] = value; }
        }

        #endregion
    }
}
