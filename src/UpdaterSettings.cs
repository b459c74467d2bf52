using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;

namespace UpdaterSettings
{
    #region UpdaterSettings class
    /// <summary>
    /// This class contains all settings concerning the updater itself.
    /// </summary>
    public class UpdaterSettings
    {
        #region Members
        private RunMode _runMode;
        private string _language;
        private string _languagePackVersion;
        private string _selfUpdate;
        private string _logoLarge;
        private string _logoSmall;
        private string _icon;
        private bool _customNotifications;
        private Color _linkColorLink;
        private Color _linkColorHover;
        #endregion

        #region Construction
        /// <summary>
        /// Sets up a new UpdaterSettings class with default settings.
        /// </summary>
        public UpdaterSettings()
        {
            _runMode              = RunMode.Full;
            _language             = "";
            _languagePackVersion  = "";
            _selfUpdate           = "";
            _logoLarge            = "";
            _logoSmall            = "";
            _icon                 = "";
            _customNotifications  = false;
            _linkColorLink        = Color.FromArgb(0xAF, 0xAF, 0xFF);
            _linkColorHover       = Color.FromArgb(0x00, 0x00, 0xFF);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The runmode of the updater.
        /// </summary>
        public RunMode RunMode
        {
            get { return _runMode; }
            set { _runMode = value; }
        }

        /// <summary>
        /// The language the updater will use by default.
        /// </summary>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// The language pack version the updater will use by default.
        /// </summary>
        public string LanguagePackVersion
        {
            get { return _languagePackVersion; }
            set { _languagePackVersion = value; }
        }

        /// <summary>
        /// Location of the file that contains self update information.
        /// </summary>
        public string SelfUpdate
        {
            get { return _selfUpdate; }
            set { _selfUpdate = value; }
        }

        /// <summary>
        /// Location of the file that contains the large logo.
        /// </summary>
        public string LogoLarge
        {
            get { return _logoLarge; }
            set { _logoLarge = value; }
        }

        /// <summary>
        /// Location of the file that contains the small logo.
        /// </summary>
        public string LogoSmall
        {
            get { return _logoSmall; }
            set { _logoSmall = value; }
        }

        /// <summary>
        /// Location of the file that contains the icon.
        /// </summary>
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Indicates whether custom notifications are used or not.
        ///
        /// When set to false the default notifier will be used.
        /// When set to true a custom notifier will be used.
        /// </summary>
        public bool CustomNotifications
        {
            get { return _customNotifications; }
            set { _customNotifications = value; }
        }

        /// <summary>
        /// The color that will be used for links.
        /// </summary>
        public Color LinkColorLink
        {
            get { return _linkColorLink; }
            set { _linkColorLink = value; }
        }

        /// <summary>
        /// The color that will be used for links on HOVER.
        /// </summary>
        public Color LinkColorHover
        {
            get { return _linkColorHover; }
            set { _linkColorHover = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Produces the [UPDATER] section as key=value lines with CRLF endings. Enum and bool
        /// values are written in lower case, for example runmode=full and customnotification=false.
        /// </summary>
        public override string ToString()
        {
            string text = ("[UPDATER]\r\n");
                   text += ("runmode=") + this._runMode.ToString().ToLower() + ("\r\n");
                   text += ("language=") + this._language + ("\r\n");
                   text += ("languagepackversion=") + this._languagePackVersion + ("\r\n");
                   text += ("selfupdate=") + this._selfUpdate + ("\r\n");
                   text += ("logolarge=") + this._logoLarge + ("\r\n");
                   text += ("logosmall=") + this._logoSmall + ("\r\n");
                   text += ("icon=") + this._icon + ("\r\n");
                   text += ("customnotification=") + this._customNotifications.ToString().ToLower() + ("\r\n");
                   // Colours go through SettingsHelper so that ColorFromText can read them back
                   // when the file is loaded.
                   text += ("linkcolorlink=") + SettingsHelper.ColorToText(this._linkColorLink) + ("\r\n");
                   text += ("linkcolorhover=") + SettingsHelper.ColorToText(this._linkColorHover) + ("\r\n");
            return text;                   
}
        #endregion
    }
    #endregion

    #region UpdateInfoSettings class
    /// <summary>
    /// This class contains settings as to where the updater can find
    /// update information.
    /// </summary>
    public class UpdateInfoSettings
    {
        #region Members
        private string _url;
        private string _updateSelector;
        private int    _serverTimeout;
        #endregion

        #region Construction
        /// <summary>
        /// Sets up a new UpdateInfoSettings class with default settings.
        /// </summary>
        public UpdateInfoSettings()
        {
            _url            = "";
            _updateSelector = "";
            // Default timeout in milliseconds. ParseUpdateInfoSettings also falls back to this
            // value when the stored one is not an integer.
            _serverTimeout  = 5000;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The location of the update document.
        /// </summary>
        public string URL
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// The location of the update selector file.
        /// </summary>
        public string UpdateSelector
        {
            get { return _updateSelector; }
            set { _updateSelector = value; }
        }

        /// <summary>
        /// After how many milliseconds the download engine will time out.
        /// </summary>
        public int ServerTimeout
        {
            get { return _serverTimeout; }
            set { _serverTimeout = value; }
        }
        #endregion

        #region Methods

        public override string ToString()
        {
           string text = ("[UPDATEINFO]\r\n");
                  text += ("url=") + this._url + ("\r\n");
                  text += ("updateselector=") + this._updateSelector + ("\r\n");
                  // The integer is written as plain decimal text so that Int32.Parse reads it back
                  // on load.
                  text += ("servertimeout=") + this._serverTimeout +("\r\n");
           return text;
        }
        #endregion
    }
    #endregion

    #region ApplicationSettings class
    /// <summary>
    /// This class contains all settings as to what application the updater
    /// should handle updates for.
    /// </summary>
    public class ApplicationSettings
    {
        #region Members
        private string _name;
        private string _version;
        private string _location;
        private string _root;
        #endregion

        #region Construction
        /// <summary>
        /// Sets up a new ApplicationSettings class with default settings.
        /// </summary>
        public ApplicationSettings()
        {
            _name     = "";
            _version  = "";
            // Placeholder text for a value that the setup application is meant to fill in. It is
            // written to the file unchanged unless it is replaced.
            _location = "!to-do by setup application";
            _root     = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// The name of the application.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The version of the application.
        ///
        /// NOTE: The numbers must be separated with dots.
        /// NOTE: Don't make the key update with a unique value. Use
        ///       alphanumericals instead. E.g: uni-v1-2-3
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// The location of the application on the local disk.
        /// </summary>
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// The serverside root of the update archives.
        /// </summary>
        public string Root
        {
            get { return _root; }
            set { _root = value; }
        }
        #endregion

        #region Methods

        public override string ToString()
        {
            string text = ("[APPLICATION]\r\n");
                   text += ("name=") + this._name + ("\r\n");
                   text += ("version=") + this._version + ("\r\n");
                   text += ("location=") + this._location + ("\r\n");
                   text += ("root=") + this._root + ("\r\n");
            return text;
        }
        #endregion
    }
    #endregion

    #region Connection Settings class
    /// <summary>
    /// This class contains all settings as to how the updater should handle
    /// the connection with update servers.
    /// </summary>
    public class ConnectionSettings
    {
        #region Members
        private bool _checkConnection;
        private bool _acceptCertificates;
        private string _ftpUsername;
        private string _ftpPassword;
        private string _httpUsername;
        private string _httpPassword;
        #endregion

        #region Construction
        /// <summary>
        /// Sets up a new ConnectionSettings class with default settings.
        /// </summary>
        public ConnectionSettings()
        {
            _checkConnection   = false;
            _acceptCertificates = false;
            _ftpUsername       = "";
            _ftpPassword       = "";
            _httpUsername      = "";
            _httpPassword      = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// If set to true the updater will check the validity of the IP numbers in the
        /// archives xml by comparing it with the IP from ifconfig.me. The archive will not
        /// be accepted if the check fails.
        /// </summary>
        public bool CheckConnection
        {
            get { return _checkConnection; }
            set { _checkConnection = value; }
        }

        /// <summary>
        /// When set to true the updater will not check the validity of
        /// SSL certificates.
        /// </summary>
        public bool AcceptCertificates
        {
            get { return _acceptCertificates; }
            set { _acceptCertificates = value; }
        }

        /// <summary>
        /// The FTP username the updater will use by default.
        /// </summary>
        public string FtpUsername
        {
            get { return _ftpUsername; }
            set { _ftpUsername = value; }
        }

        /// <summary>
        /// The FTP password the updater will use by default.
        /// </summary>
        public string FtpPassword
        {
            get { return _ftpPassword; }
            set { _ftpPassword = value; }
        }

        /// <summary>
        /// The HTTP username the updater will use by default.
        /// </summary>
        public string HttpUsername
        {
            get { return _httpUsername; }
            set { _httpUsername = value; }
        }

        /// <summary>
        /// The HTTP password the updater will use by default.
        /// </summary>
        public string HttpPassword
        {
            get { return _httpPassword; }
            set { _httpPassword = value; }
        }
        #endregion

        /// <summary>
        /// Transforms the data to description file text.
        /// </summary>
        public override string ToString()
        {
            // Booleans are written as "true" or "false" in lower case. The parser accepts only
            // "true", ignoring case; anything else, including a missing key, reads as false.
            string text  = ("[CONNECTION]\r\n");
                   text += ("checkconnection=") + this._checkConnection.ToString().ToLower() + ("\r\n");
                   text += ("acceptcertificates=") + this._acceptCertificates.ToString().ToLower() + ("\r\n");
                   text += ("ftpusername=") + this._ftpUsername + ("\r\n");
                   // Passwords are written as plain text, exactly as entered.
                   text += ("ftppassword=") + this._ftpPassword + ("\r\n");
                   text += ("httpusername=") + this._httpUsername + ("\r\n");
                   text += ("httppassword=") + this._httpPassword + ("\r\n");
            return text;
        }
    }
    #endregion

    #region Proxy Settings class
    /// <summary>
    /// This class contains all settings as to how the updater should 
    /// handle the connection to proxy servers.
    /// </summary>
    public class ProxySettings
    {
        #region Members
        private string _type;
        private string _username;
        private string _password;
        private string _httpProxy;
        private string _ftpProxy;
        private string _autoConfigUrl;
        #endregion

        #region Construction
        /// <summary>
        /// Sets up a new ProxySettings class with default settings.
        /// </summary>
        public ProxySettings()
        {
            // Default proxy mode. Only the values listed on Type are described as meaningful.
            _type          = "autodetect";
            _username      = "";
            _password      = "";
            _httpProxy     = "";
            _ftpProxy      = "";
            _autoConfigUrl = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// The type of proxy server to use. Possible values are:
        ///
        /// none:       do not use a proxy server
        /// autodetect: let the updater try to autodetect the proxy settings
        /// http:       use the proxy server that was set via the 'http' option
        /// ftp:        use the proxy server that was set via the 'ftp' option
        /// url:        use the proxy server(s) that was set via the PAC url
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// All the proxy servers that will be used when type = 'http'
        /// 
        /// Should be separated by ';'
        /// </summary>
        public string HttpProxy
        {
            get { return _httpProxy; }
            set { _httpProxy = value; }
        }

        /// <summary>
        /// All the proxy servers that will be used when type = 'ftp'
        /// 
        /// Should be separated by ';'
        /// </summary>
        public string FtpProxy
        {
            get { return _ftpProxy; }
            set { _ftpProxy = value; }
        }

        /// <summary>
        /// The url at which all the proxy servers can be found when type = 'url' and a
        /// valid PAC file is present
        /// </summary>
        public string AutoConfigUrl
        {
            get { return _autoConfigUrl; }
            set { _autoConfigUrl = value;  }
        }
        #endregion

        /// <summary>
        /// Transforms the data to description file text.
        /// </summary>
        public override string ToString()
        {
            string text  = ("[PROXY]\r\n");
                   text += ("type=") + this._type + ("\r\n");
                   text += ("username=") + this._username + ("\r\n");
                   text += ("password=") + this._password + ("\r\n");
                   // The key names are "http" and "ftp", not the property names.
                   // ParseProxySettings reads the same keys.
                   text += ("http=") + this._httpProxy + ("\r\n");
                   text += ("ftp=") + this._ftpProxy + ("\r\n");
                   text += ("autoconfigurl=") + this._autoConfigUrl + ("\r\n");
            return text;
        }
    }
    #endregion

    #region Notification Settings class
    /// <summary>
    /// This class contains all settings that control the way notifications are shown.
    /// </summary>
    public class NotificationSettings
    {
        #region Members
        private string _skin;
        private Color _titleColor;
        private Rectangle _titleRect;
        private Rectangle _descriptionRect;
        private Rectangle _closeRect;
        private string _titleFontFace;
        private int _titleFontSize;
        private string _titleFontStyle;
        private int _speedFadeIn;
        private int _speedFadeOut;
        private int _showTime;
        private int _transparency;
        private Color _transparentColor;
        #endregion

        #region Construction
        /// <summary>
        /// These defaults match the fallbacks used in ParseNotificationSettings when a numeric
        /// value cannot be parsed.
        /// </summary>
        public NotificationSettings()
        {
            _skin             = "";
            _titleColor       = Color.Black;
            _titleRect        = new Rectangle(0, 0, 0, 0);
            _descriptionRect  = new Rectangle(0, 0, 0, 0);
            _closeRect        = new Rectangle(0, 0, 0, 0);
            _titleFontFace    = "Verdana";
            _titleFontSize    = 12;
            _titleFontStyle   = "";
            _speedFadeIn      = 10;
            _speedFadeOut     = 10;
            _showTime         = 30;
            // 200 on the 0..255 scale. Shown through Notification, this is an Opacity of 0.78.
            _transparency     = 200;
            _transparentColor = Color.FromArgb(0xFF, 0x00, 0xFF);
        }
        #endregion

        #region Properties
        public string Skin
        {
            get { return _skin; }
            set { _skin = value; }
        }

        public Color TitleColor
        {
            get { return _titleColor; }
            set { _titleColor = value; }
        }

        public Rectangle TitleRect
        {
            get { return _titleRect; }
            set { _titleRect = value; }
        }

        public Rectangle DescriptionRect
        {
            get { return _descriptionRect; }
            set { _descriptionRect = value; }
        }

        public Rectangle CloseRect
        {
            get { return _closeRect; }
            set { _closeRect = value; }
        }

        public string TitleFontFace
        {
            get { return _titleFontFace; }
            set { _titleFontFace = value; }
        }

        public int TitleFontSize
        {
            get { return _titleFontSize; }
            set { _titleFontSize = value; }
        }

        public string TitleFontStyle
        {
            get { return _titleFontStyle; }
            set { _titleFontStyle = value; }
        }

        public int SpeedFadeIn
        {
            get { return _speedFadeIn; }
            set { _speedFadeIn = value; }
        }

        public int SpeedFadeOut
        {
            get { return _speedFadeOut; }
            set { _speedFadeOut = value; }
        }

        public int ShowTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        public int Transparency
        {
            get { return _transparency; }
            set { _transparency = value; }
        }

        public Color TransparentColor
        {
            get { return _transparentColor; }
            set { _transparentColor = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rectangles and colours go through SettingsHelper, so that the matching FromText helpers
        /// can read them back on load.
        /// </summary>
        public override string ToString()
        {
            string text  = ("[NOTIFY]\r\n");
                   text += ("skin=") + this._skin + ("\r\n");
                   text += ("titlecolor=") + SettingsHelper.ColorToText(this._titleColor) + ("\r\n");
                   text += ("titlerect=") + SettingsHelper.RectangleToText(this._titleRect) + ("\r\n");
                   text += ("descriptionrect=") + SettingsHelper.RectangleToText(this._descriptionRect) + ("\r\n");
                   text += ("closerect=") + SettingsHelper.RectangleToText(this._closeRect) + ("\r\n");
                   text += ("titlefontface=") + this._titleFontFace + ("\r\n");
                   text += ("titlefontsize=") + this._titleFontSize + ("\r\n");
                   // Free text. It is expected to hold the style keywords used by Notification,
                   // such as bold or italic.
                   text += ("titlefontstyle=") + this._titleFontStyle + ("\r\n");
                   text += ("speedfadein=") + this._speedFadeIn + ("\r\n");
                   text += ("speedfadeout=") + this._speedFadeOut + ("\r\n");
                   text += ("showtime=") + this._showTime + ("\r\n");
                   text += ("transparency=") + this._transparency + ("\r\n");
                   text += ("transparentcolor=") + SettingsHelper.ColorToText(this._transparentColor) + ("\r\n");
                   return text;
        }
        #endregion
    }
    #endregion

    #region Constants Settings class
    /// <summary>
    /// Makeshift class to easy the use of constant settings.
    /// </summary>
    public class ConstantData
    {
        #region Members
        private string _name;
        private string _value;
        #endregion

        #region Construction
        public ConstantData()
        {
            _name  = "";
            _value = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// The key of the constant. This must be wrapped in '%' characters.
        /// 
        /// Setting the name to 'java' will set the _name variable to '%java% instead.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            // An empty name stays empty. Otherwise a '%' is added only on the side that lacks one,
            // so "java" becomes "%java%" and "%java" becomes "%java%". A single "%" counts as
            // wrapped at both ends and is kept as is. A null value throws on Length.
            set
            {
                string cleanValue = value;
                if (cleanValue.Length > 0)
                {
                    // add '%' in front if not defined
                    if (cleanValue[0] != '%')
                    {
                        cleanValue = cleanValue.Insert(0, "%");
                    }

                    // add '%' at the end if not defined
                    if (cleanValue[cleanValue.Length - 1] != '%')
                    {
                        cleanValue = cleanValue.Insert(cleanValue.Length, "%");
                    }
                }

                _name = cleanValue;
            }
        }

        /// <summary>
        /// The value of the constant.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion
    }

    /// <summary>
    /// This class contains constants to easy the creation and maintenance of skins.
    /// </summary>
    public class ConstantSettings
    {
        #region Members
        private List<ConstantData> _constantData = new List<ConstantData>();
        #endregion

        #region Construction
        public ConstantSettings()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter replaces the whole list. Document keeps this object, so a replaced list is
        /// the one that gets saved.
        /// </summary>
        public List<ConstantData> Constants
        {
            get { return _constantData; }
            set { _constantData = value; }
        }
        #endregion

        /// <summary>
        /// Transforms the data to description file text.
        /// </summary>
        public override string ToString()
        {
            // Entries are written in list order. Duplicate names are written twice; what the
            // reader does with them depends on the INI reader.
            string returnValue = "";
            returnValue += "[CONSTANTS]\r\n";
            foreach (ConstantData constantData in _constantData)
            {
                returnValue += String.Format("{0}={1}\r\n", constantData.Name, constantData.Value);
            }

            return returnValue;
        }
    }
    #endregion

    #region Document class
    /// <summary>
    /// This class represents a description file and will make working with the file,
    /// ie. creating, updating, deleting settings, saving and loading, easier.
    /// </summary>
    public class Document
    {
        #region Members
        private UpdaterSettings _updater;
        private UpdateInfoSettings _updateInfo;
        private ApplicationSettings _application;
        private ConnectionSettings _connection;
        private ProxySettings _proxy;
        private NotificationSettings _notification;
        private ConstantSettings _constants;
        private bool _dirty;
        private string _fileName;
        #endregion

        #region Construction
        public Document(string fileName)
        {
            _updater       = new UpdaterSettings();
            _updateInfo    = new UpdateInfoSettings();
            _application   = new ApplicationSettings();
            _connection    = new ConnectionSettings();
            _proxy         = new ProxySettings();
            _notification  = new NotificationSettings();
            _constants     = new ConstantSettings();
            // Starts as dirty, whether or not a file was loaded. Nothing shown here ever resets
            // it.
            _dirty         = true;
            _fileName      = fileName;

            // load the file if it exists
            if (File.Exists(_fileName))
            {
                // Loads the file into the default objects created above. Keys missing from the
                // file overwrite those defaults with whatever the INI reader returns for a missing
                // key.
                ParseFile(_fileName);
            }
        }
        #endregion

        /// <summary>
        /// Contains settings for the updater.
        /// </summary>
        public UpdaterSettings Updater
        {
            get { return _updater; }
        }

        /// <summary>
        /// Contains settings as to where update information can be found.
        /// </summary>
        public UpdateInfoSettings UpdateInfo
        {
            get { return _updateInfo; }
        }

        /// <summary>
        /// Contains settings for the application to update.
        /// </summary>
        public ApplicationSettings Application
        {
            get { return _application; }
        }

        /// <summary>
        /// Contains settings for the connection.
        /// </summary>
        public ConnectionSettings Connection
        {
            get { return _connection; }
        }

        /// <summary>
        /// Contains settings for the notifier.
        /// </summary>
        public NotificationSettings Notification
        {
            get { return _notification; }
        }

        /// <summary>
        /// Contains constant settings.
        /// </summary>
        public ConstantSettings Constants
        {
            get { return _constants; }
        }

        /// <summary>
        /// Indicates whether there any unsaved changes.
        /// </summary>
        public bool IsDirty
        {
            get { return _dirty; }
        }

        /// <summary>
        /// The location where the description file will be saved.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        /// <summary>
        /// Transforms the data to description file text.
        /// </summary>
        public override string ToString()
        {
            // Sections are written in a fixed order, each followed by a blank line. The parser
            // looks sections up by name, so their order does not matter when reading.
            string text  = "";
                   text += _updater.ToString() + "\r\n";
                   text += _updateInfo.ToString() + "\r\n";
                   text += _application.ToString() + "\r\n";
                   text += _connection.ToString() + "\r\n";
                   text += _proxy.ToString() + "\r\n";
                   text += _notification.ToString() + "\r\n";
                   text += _constants.ToString() + "\r\n";
            return text;
        }

        /// <summary>
        /// Saves all unsaved changes.
        /// </summary>
        public void Save()
        {
            // FileMode.Create truncates any existing file. If writing fails part way, the old
            // contents are already lost.
            FileStream   fsOut     = new FileStream(_fileName, FileMode.Create, FileAccess.Write);
            StreamWriter streamOut = new StreamWriter(fsOut);
            
            streamOut.Write(this.ToString());
            // Closing the writer flushes it and also closes fsOut. Without this step the text
            // could stay buffered and never reach the disk.
            streamOut.Close();
        }

        /// <summary>
        /// Saves all unsaved changes with the specified file name.
        /// </summary>
        public void SaveAs(string fileName)
        {
            // The new name is kept for later Save calls, even if this save throws.
            _fileName = fileName;
            Save();
        }

        /// <summary>
        /// Parsed a description file and constructs the description depending on
        /// the values from the description file.
        /// </summary>
        private void ParseFile(string fileName)
        {
            ParseUpdaterSettings(fileName);
            ParseUpdateInfoSettings(fileName);
            ParseApplicationSettings(fileName);
            ParseConnectionSettings(fileName);
            ParseProxySettings(fileName);
            ParseNotificationSettings(fileName);
            ParseConstantSettings(fileName);
        }

        private void ParseUpdaterSettings(string fileName)
        {
            Ini.IniFile Ini    = new Ini.IniFile(fileName);
            string      SECTION = "UPDATER";

            _updater.Language              = Ini.IniReadValue(SECTION, "language");
            _updater.LanguagePackVersion   = Ini.IniReadValue(SECTION, "languagepackversion");
            _updater.RunMode               = SettingsHelper.RunModeFromString(Ini.IniReadValue(SECTION, "runmode"));
            _updater.LogoLarge             = Ini.IniReadValue(SECTION, "logolarge");
            _updater.LogoSmall             = Ini.IniReadValue(SECTION, "logosmall");
            _updater.Icon                  = Ini.IniReadValue(SECTION, "icon");
            _updater.SelfUpdate            = Ini.IniReadValue(SECTION, "selfupdate");
            _updater.LinkColorLink         = SettingsHelper.ColorFromText(Ini.IniReadValue(SECTION, "linkcolorlink"));
            _updater.LinkColorHover        = SettingsHelper.ColorFromText(Ini.IniReadValue(SECTION, "linkcolorhover"));
            _updater.CustomNotifications   = (Ini.IniReadValue(SECTION, "customnotification").ToLower() == "true" ? true : false);
        }

        private void ParseUpdateInfoSettings(string fileName)
        {
            Ini.IniFile Ini    = new Ini.IniFile(fileName);
            string      SECTION = "UPDATEINFO";

            _updateInfo.URL             = Ini.IniReadValue(SECTION, "url");
            _updateInfo.UpdateSelector  = Ini.IniReadValue(SECTION, "updateselector");
            // A missing or non-numeric value falls back to the constructor default of 5000 ms.
            try
            {
                _updateInfo.ServerTimeout   = Int32.Parse(Ini.IniReadValue(SECTION, "servertimeout"));
            }
            catch (Exception)
            {
                // most likely value is not a valid int
                _updateInfo.ServerTimeout = 5000;
            }
        }

        private void ParseApplicationSettings(string fileName)
        {
            Ini.IniFile Ini    = new Ini.IniFile(fileName);
            string      SECTION = "APPLICATION";

            _application.Name      = Ini.IniReadValue(SECTION, "name");
            _application.Version   = Ini.IniReadValue(SECTION, "version");
            _application.Location  = Ini.IniReadValue(SECTION, "location");
            _application.Root      = Ini.IniReadValue(SECTION, "root");
        }

        private void ParseConnectionSettings(string fileName)
        {
            Ini.IniFile Ini    = new Ini.IniFile(fileName);
            string      SECTION = "CONNECTION";

            _connection.CheckConnection   = (Ini.IniReadValue(SECTION, "checkconnection").ToLower() == "true" ? true : false);
            _connection.AcceptCertificates   = (Ini.IniReadValue(SECTION, "acceptcertificates").ToLower() == "true" ? true : false);
            _connection.FtpUsername       = Ini.IniReadValue(SECTION, "ftpusername");
            _connection.FtpPassword       = Ini.IniReadValue(SECTION, "ftppassword");
            _connection.HttpUsername      = Ini.IniReadValue(SECTION, "httpusername");
            _connection.HttpPassword      = Ini.IniReadValue(SECTION, "httppassword");
        }

        private void ParseProxySettings(string fileName)
        {
            Ini.IniFile Ini    = new Ini.IniFile(fileName);
            string      SECTION = "PROXY";

            _proxy.Type           = Ini.IniReadValue(SECTION, "type");
            _proxy.Username       = Ini.IniReadValue(SECTION, "username");
            _proxy.Password       = Ini.IniReadValue(SECTION, "password");
            _proxy.HttpProxy      = Ini.IniReadValue(SECTION, "http");
            _proxy.FtpProxy       = Ini.IniReadValue(SECTION, "ftp");
            _proxy.AutoConfigUrl  = Ini.IniReadValue(SECTION, "autoconfigurl");
        }

        private void ParseNotificationSettings(string fileName)
        {
            Ini.IniFile Ini    = new Ini.IniFile(fileName);
            string      SECTION = "NOTIFY";

            _notification.Skin             = Ini.IniReadValue(SECTION, "skin");
            _notification.TitleColor        = SettingsHelper.ColorFromText(Ini.IniReadValue(SECTION, "titlecolor"));
            // Each rectangle is parsed on its own, so one bad entry does not affect the others.
            _notification.TitleRect         = SettingsHelper.RectangleFromText(Ini.IniReadValue(SECTION, "titlerect"));
            _notification.DescriptionRect   = SettingsHelper.RectangleFromText(Ini.IniReadValue(SECTION, "descriptionrect"));
            _notification.CloseRect         = SettingsHelper.RectangleFromText(Ini.IniReadValue(SECTION, "closerect"));
            _notification.TitleFontFace     = Ini.IniReadValue(SECTION, "titlefontface");
            // Each numeric field has its own try block, so one bad value resets only that field to
            // its default and parsing goes on.
            try
            {
                _notification.TitleFontSize     = Int32.Parse(Ini.IniReadValue(SECTION, "titlefontsize"));
            }
            catch (Exception)
            {
                // most likely value is not a valid int
                _notification.TitleFontSize = 12;
            }
            _notification.TitleFontStyle    = Ini.IniReadValue(SECTION, "titlefontstyle");
            try
            {
                _notification.SpeedFadeIn       = Int32.Parse(Ini.IniReadValue(SECTION, "speedfadein"));
            }
            catch (Exception)
            {
                // most likely value is not a valid int
                _notification.SpeedFadeIn = 10;
            }
            try
            {
                _notification.SpeedFadeOut      = Int32.Parse(Ini.IniReadValue(SECTION, "speedfadeout"));
            }
            catch (Exception)
            {
                // most likely value is not a valid int
                _notification.SpeedFadeOut = 10;
            }
            try
            {
                _notification.ShowTime          = Int32.Parse(Ini.IniReadValue(SECTION, "showtime"));
            }
            catch (Exception)
            {
                // most likely value is not a valid int
                _notification.ShowTime = 30;
            }
            try
            {
                // The value is stored as read. Out-of-range numbers are caught only later, when
                // they are passed to Notification.Transparency.
                _notification.Transparency      = Int32.Parse(Ini.IniReadValue(SECTION, "transparency"));
            }
            catch (Exception)
            {
                // most likely value is not a valid int
                _notification.Transparency = 200;
            }
            _notification.TransparentColor  = SettingsHelper.ColorFromText(Ini.IniReadValue(SECTION, "transparentcolor"));
        }

        /// <summary>
        /// Every key in [CONSTANTS] becomes a constant, in the order IniReadKeys returns them.
        /// Setting the name adds the '%' wrapping on load, so bare keys come back wrapped.
        /// </summary>
        private void ParseConstantSettings(string fileName)
        {
            Ini.IniFile Ini     = new Ini.IniFile(fileName);
            string      SECTION = "CONSTANTS";
            string[]     keys   = Ini.IniReadKeys(SECTION);

            ConstantData data;
            foreach(string key in keys)
            {
                data = new ConstantData();
                data.Name = key;
                data.Value = Ini.IniReadValue(SECTION, key);

                // Entries are appended to the existing list without a duplicate check. Parsing the
                // same file twice into one Document would double them.
                _constants.Constants.Add(data);
            }
        }
    }
    #endregion
}
