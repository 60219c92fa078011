/*
 * Starts the Windows Forms application and supplies two things it relies on: a menu renderer and a
 * strongly typed resource accessor. Main wires up the exception handlers, sets rendering defaults
 * and then runs the main IxleDor window until it closes. NoHighlightRenderer feeds its nested
 * color table to the professional renderer and skips background painting for disabled menu items.
 * Resources creates one shared ResourceManager on first use, and each string or bitmap property
 * reads one entry from it by key, using the shared Culture override when one is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleDor {
    #region Menu NoHighlightRenderer

    /// <summary>
    /// Renderer usuwający podświetlenie poprzez pominięcie rysowania zaznaczenia.
    /// To NIE tworzy własnej zkładki, tylko zmienia wygląd stylu widocznego.
    /// </summary>
    internal class NoHighlightRenderer : ToolStripProfessionalRenderer {
        /// <summary>
        /// Hands MyColors to the base renderer, so every color the professional renderer asks for
        /// is read from that table; colors that MyColors does not override keep the
        /// ProfessionalColorTable defaults. The renderer only affects the strips whose Renderer
        /// property is set to an instance of it.
        /// </summary>
        public NoHighlightRenderer()
            : base(new MyColors()) {
        }

        /// <summary>
        /// Render tła elementu menu
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
            // Disabled items skip the base call entirely, so nothing at all is painted behind
            // them, including any selection color from MyColors. Enabled items get the normal
            // background, with the MyColors selection colors applied when they are hovered or
            // open. Removing this check hands disabled items back to the base renderer's own
            // background drawing.
            if (e.Item.Enabled)
                base.OnRenderMenuItemBackground(e);
        }
        /// <summary>
        /// My colors - klasa zmieniająca kolory zaznaczenia i inne
        /// </summary>
        class MyColors : ProfessionalColorTable {
            /// <summary>
            /// Used by the base renderer for menu borders. It is the same YellowGreen as
            /// MenuItemSelected, so a selected drop-down item and the border around it share one
            /// color.
            /// </summary>
            public override Color MenuBorder {
                get { return Color.YellowGreen; }
            }

            /// <summary>
            /// Solid fill for a selected item inside a drop-down menu. Top-level menu strip items
            /// ignore this and use the gradient pair below.
            /// </summary>
            public override Color MenuItemSelected {
                get { return Color.YellowGreen; }
            }

            /// <summary>
            /// Start of the gradient painted behind a selected top-level menu item; the renderer
            /// blends from this Orange to the Yellow in MenuItemSelectedGradientEnd.
            /// </summary>
            public override Color MenuItemSelectedGradientBegin {
                get { return Color.Orange; }
            }

            /// <summary>
            /// Change this together with the Begin color to keep a two-tone effect; if both
            /// returned the same color, the selected top-level item would get a flat fill.
            /// </summary>
            public override Color MenuItemSelectedGradientEnd {
                get { return Color.Yellow; }
            }
        }
    }
    #endregion
}

namespace IxleDor {
    /// <summary>
    /// Launcher
    /// Program uruchamiajacy faktyczny program
    /// </summary>
    internal static class Program {
        /// <summary>
        /// Glowna procedura uruchamajaca calosc
        /// </summary>
        [STAThread]
        static void Main() {
            //NIE PRZENOSIC POD ZADNYM POZOREM PAMIETAC O TYM!!!
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Exceptions raised on threads other than the UI message loop arrive here rather than
            // at ThreadException. The runtime still ends the process after this event, whatever
            // the handler does.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            // Must run before any control is created, so that controls get the themed look;
            // anything created earlier keeps the classic style.
            Application.EnableVisualStyles();
            // Must also come before the first window is created, or Windows Forms throws
            // InvalidOperationException. The value false selects GDI-based TextRenderer drawing
            // for the controls that support it.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks on the message loop until the IxleDor window closes or Application.Exit is
            // called; after that Main returns and the process ends.
            Application.Run(new IxleDor());
        }
        /// <summary>
        /// Zdarzenia odlapujace blad - w przypadki wywalenia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) {
            // The same dialog Windows Forms shows without a handler: the error, then continue or quit.
            using (ThreadExceptionDialog okno = new ThreadExceptionDialog(e.Exception)) {
                // ShowDialog returns Abort only for the quit choice. Any other result, including
                // closing the dialog with its caption button, falls through, and the message loop
                // goes on with the next message after the one that threw.
                if (okno.ShowDialog() == DialogResult.Abort) Application.Exit();
            }
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
        }
    }
}

namespace IxleDor.Properties {
    
    
    /// <summary>
    ///   Klasa zasobu wymagająca rzutowania itp.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez narzędzie StronglyTypedResourceBuilder
    // klasa za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX i ponownie uruchom pliki ResGen
    // z opcją w Programie Visual Studio lub skompiluj swój projekt od nowa.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Stays null until the ResourceManager getter first runs, then holds the single manager
        /// that every later lookup reuses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override shared by all lookups. It is null by default, and a null culture makes
        /// ResourceManager use the calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so an instance is never needed. The attribute keeps code
        /// analysis from flagging this constructor under CA1811.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   IxleDor.Properties.Resources.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // EditorBrowsable Advanced hides this from default IntelliSense listings, but code can
            // still call it directly. One use is ResourceManager.GetString with a key built at
            // runtime, which the fixed typed properties cannot express.
            get {
                // The manager is built only on the first read. The base name must equal the
                // namespace-qualified name of the embedded .resources file, so renaming the
                // namespace or the ResX file without rebuilding this class makes the first lookup
                // throw MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Passing this class's assembly ties lookups to the resources embedded
                    // alongside this code and to that assembly's satellite assemblies.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxleDor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                // Every string and bitmap getter below goes through this property, so whichever of
                // them runs first pays the one-time construction cost.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłoń właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania przy użyciu tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Null here is a valid state, not an uninitialized error: GetString and GetObject
            // treat a null culture as a request to use the thread's CurrentUICulture.
            get {
                return resourceCulture;
            }
            set {
                // Takes effect on the very next property read, because each getter passes
                // resourceCulture on every call. Setting null goes back to CurrentUICulture. For
                // example, with de-DE set, a lookup tries de-DE, then de, then the neutral
                // resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The string is looked up on every read, with the property name as the key. GetString
        /// returns null when no culture in the fallback chain has the key, so a missing entry
        /// reaches callers as null rather than as an exception.
        /// </summary>
        internal static string COM_MONITOR_ButtonRefresh {
            get {
                return ResourceManager.GetString("COM_MONITOR_ButtonRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as every string property here. The literal key must match the ResX entry
        /// name character for character, because the default ResourceManager compares names
        /// case-sensitively.
        /// </summary>
        internal static string GatewayKiller_polaczenieNieudane {
            get {
                return ResourceManager.GetString("GatewayKiller_polaczenieNieudane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ikonaPlik {
            get {
                // GetObject returns the stored object untyped. The cast then gives a Bitmap, or
                // null when the key is missing; if the entry holds some other type, the cast
                // throws InvalidCastException.
                object obj = ResourceManager.GetObject("ikonaPlik", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Properties run in case-insensitive alphabetical order of key, not by group. For example,
        /// ikonaPlik sits between GatewayKiller_polaczenieNieudane and the Konfiguracja_ run, so a
        /// new key lands where its name sorts.
        /// </summary>
        internal static string Konfiguracja_aktualizacjaAutomatyczna {
            get {
                return ResourceManager.GetString("Konfiguracja_aktualizacjaAutomatyczna", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Konfiguracja_ prefix is part of the key string itself, not a namespace. Moving an
        /// entry to another group means renaming both the ResX entry and this literal.
        /// </summary>
        internal static string Konfiguracja_belka {
            get {
                return ResourceManager.GetString("Konfiguracja_belka", resourceCulture);
            }
        }
        
        internal static string Konfiguracja_ButtonSprawdzAktualizacje {
            get {
                return ResourceManager.GetString("Konfiguracja_ButtonSprawdzAktualizacje", resourceCulture);
            }
        }
        
        internal static string Konfiguracja_PrzywrocDomyslne {
            get {
                return ResourceManager.GetString("Konfiguracja_PrzywrocDomyslne", resourceCulture);
            }
        }
        
        internal static string Konfiguracja_SnifferUruchamiajNasluch {
            get {
                return ResourceManager.GetString("Konfiguracja_SnifferUruchamiajNasluch", resourceCulture);
            }
        }
        
        internal static string Konfiguracja_UruchamiajNaStarcie {
            get {
                return ResourceManager.GetString("Konfiguracja_UruchamiajNaStarcie", resourceCulture);
            }
        }
        
        internal static string Konfiguracja_Wersja {
            get {
                return ResourceManager.GetString("Konfiguracja_Wersja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logo {
            get {
                // Like ikonaPlik, this bitmap is fetched through GetObject on every access and is
                // not stored in a field of this class; a caller that draws it repeatedly can keep
                // its own reference.
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// NVsniffer_ keys come before NVviewer_ keys because, at the third character, s sorts
        /// before v.
        /// </summary>
        internal static string NVsniffer_belka {
            get {
                return ResourceManager.GetString("NVsniffer_belka", resourceCulture);
            }
        }
        
        /// <summary>
        /// NVsniffer_BRAKDRIVERA, NVsniffer_BRAKDRIVERA_w10 and NVsniffer_BRAKDRIVERABELKA are
        /// three separate entries. Lookup uses the exact key with no prefix matching, so each one
        /// needs its own ResX row.
        /// </summary>
        internal static string NVsniffer_BRAKDRIVERA {
            get {
                return ResourceManager.GetString("NVsniffer_BRAKDRIVERA", resourceCulture);
            }
        }
        
        internal static string NVsniffer_BRAKDRIVERA_w10 {
            get {
                return ResourceManager.GetString("NVsniffer_BRAKDRIVERA_w10", resourceCulture);
            }
        }
        
        internal static string NVsniffer_BRAKDRIVERABELKA {
            get {
                return ResourceManager.GetString("NVsniffer_BRAKDRIVERABELKA", resourceCulture);
            }
        }
        
        internal static string NVsniffer_CEL {
            get {
                return ResourceManager.GetString("NVsniffer_CEL", resourceCulture);
            }
        }
        
        internal static string NVsniffer_DANE {
            get {
                return ResourceManager.GetString("NVsniffer_DANE", resourceCulture);
            }
        }
        
        internal static string NVsniffer_DLUGOSC {
            get {
                return ResourceManager.GetString("NVsniffer_DLUGOSC", resourceCulture);
            }
        }
        
        internal static string NVsniffer_Docelowy {
            get {
                return ResourceManager.GetString("NVsniffer_Docelowy", resourceCulture);
            }
        }
        
        internal static string NVsniffer_ILOSCBAJTOW {
            get {
                return ResourceManager.GetString("NVsniffer_ILOSCBAJTOW", resourceCulture);
            }
        }
        
        internal static string NVsniffer_InfoLittleWindow {
            get {
                return ResourceManager.GetString("NVsniffer_InfoLittleWindow", resourceCulture);
            }
        }
        
        internal static string NVsniffer_InfoMainWindow {
            get {
                return ResourceManager.GetString("NVsniffer_InfoMainWindow", resourceCulture);
            }
        }
        
        /// <summary>
        /// NVsniffer_INNA and the NVsniffer_inne key that follows differ only in letter case.
        /// Because lookup is case-sensitive they resolve to two distinct entries; switching the
        /// manager to IgnoreCase would make them collide.
        /// </summary>
        internal static string NVsniffer_INNA {
            get {
                return ResourceManager.GetString("NVsniffer_INNA", resourceCulture);
            }
        }
        
        internal static string NVsniffer_inne {
            get {
                return ResourceManager.GetString("NVsniffer_inne", resourceCulture);
            }
        }
        
        internal static string NVsniffer_interfejsNasluchu {
            get {
                return ResourceManager.GetString("NVsniffer_interfejsNasluchu", resourceCulture);
            }
        }
        
        internal static string NVsniffer_konfiguracja {
            get {
                return ResourceManager.GetString("NVsniffer_konfiguracja", resourceCulture);
            }
        }
        
        internal static string NVsniffer_LICZNIK {
            get {
                return ResourceManager.GetString("NVsniffer_LICZNIK", resourceCulture);
            }
        }
        
        internal static string NVsniffer_MOJADRES {
            get {
                return ResourceManager.GetString("NVsniffer_MOJADRES", resourceCulture);
            }
        }
        
        internal static string NVsniffer_MOJPORT {
            get {
                return ResourceManager.GetString("NVsniffer_MOJPORT", resourceCulture);
            }
        }
        
        internal static string NVsniffer_NVwUDP {
            get {
                return ResourceManager.GetString("NVsniffer_NVwUDP", resourceCulture);
            }
        }
        
        internal static string NVsniffer_PODGLAD {
            get {
                return ResourceManager.GetString("NVsniffer_PODGLAD", resourceCulture);
            }
        }
        
        internal static string NVsniffer_PODGLADINSTANCJE {
            get {
                return ResourceManager.GetString("NVsniffer_PODGLADINSTANCJE", resourceCulture);
            }
        }
        
        internal static string NVsniffer_PodgladZmiennychCodesys {
            get {
                return ResourceManager.GetString("NVsniffer_PodgladZmiennychCodesys", resourceCulture);
            }
        }
        
        internal static string NVsniffer_pokazujRamkeJakoString {
            get {
                return ResourceManager.GetString("NVsniffer_pokazujRamkeJakoString", resourceCulture);
            }
        }
        
        internal static string NVsniffer_pokazujSurowaRamke {
            get {
                return ResourceManager.GetString("NVsniffer_pokazujSurowaRamke", resourceCulture);
            }
        }
        
        internal static string NVsniffer_sterowanie {
            get {
                return ResourceManager.GetString("NVsniffer_sterowanie", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text comes back exactly as it is stored. Nothing here formats or trims it, so combining
        /// it with runtime values is left to the caller.
        /// </summary>
        internal static string NVsniffer_TrwaRejestracja {
            get {
                return ResourceManager.GetString("NVsniffer_TrwaRejestracja", resourceCulture);
            }
        }
        
        internal static string NVsniffer_tylkoDlaNasluchuTCPUDP {
            get {
                return ResourceManager.GetString("NVsniffer_tylkoDlaNasluchuTCPUDP", resourceCulture);
            }
        }
        
        internal static string NVsniffer_tylkoramkidla {
            get {
                return ResourceManager.GetString("NVsniffer_tylkoramkidla", resourceCulture);
            }
        }
        
        internal static string NVsniffer_TYPRAMKI {
            get {
                return ResourceManager.GetString("NVsniffer_TYPRAMKI", resourceCulture);
            }
        }
        
        internal static string NVsniffer_wcisnijStart {
            get {
                return ResourceManager.GetString("NVsniffer_wcisnijStart", resourceCulture);
            }
        }
        
        internal static string NVsniffer_WszystkiePrzechwyconeRamki {
            get {
                return ResourceManager.GetString("NVsniffer_WszystkiePrzechwyconeRamki", resourceCulture);
            }
        }
        
        internal static string NVsniffer_WszystkieTrybyNasluchu {
            get {
                return ResourceManager.GetString("NVsniffer_WszystkieTrybyNasluchu", resourceCulture);
            }
        }
        
        internal static string NVsniffer_WYKRYTOPROTOKOL {
            get {
                return ResourceManager.GetString("NVsniffer_WYKRYTOPROTOKOL", resourceCulture);
            }
        }
        
        internal static string NVsniffer_wyswietlanie {
            get {
                return ResourceManager.GetString("NVsniffer_wyswietlanie", resourceCulture);
            }
        }
        
        internal static string NVsniffer_ZaawansowanaAnalizaNV {
            get {
                return ResourceManager.GetString("NVsniffer_ZaawansowanaAnalizaNV", resourceCulture);
            }
        }
        
        internal static string NVsniffer_zakaz {
            get {
                return ResourceManager.GetString("NVsniffer_zakaz", resourceCulture);
            }
        }
        
        internal static string NVsniffer_ZapiszZawartoscOknaDoPliku {
            get {
                return ResourceManager.GetString("NVsniffer_ZapiszZawartoscOknaDoPliku", resourceCulture);
            }
        }
        
        internal static string NVsniffer_ZestawienieZawartosci {
            get {
                return ResourceManager.GetString("NVsniffer_ZestawienieZawartosci", resourceCulture);
            }
        }
        
        internal static string NVsniffer_zrodlo {
            get {
                return ResourceManager.GetString("NVsniffer_zrodlo", resourceCulture);
            }
        }
        
        internal static string NVsniffer_Zrodlowy {
            get {
                return ResourceManager.GetString("NVsniffer_Zrodlowy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each NVviewer_ getter passes resourceCulture just as the NVsniffer_ ones do, so a single
        /// Culture assignment switches both groups at once.
        /// </summary>
        internal static string NVviewer_Bajty {
            get {
                return ResourceManager.GetString("NVviewer_Bajty", resourceCulture);
            }
        }
        
        internal static string NVviewer_belka {
            get {
                return ResourceManager.GetString("NVviewer_belka", resourceCulture);
            }
        }
        
        internal static string NVviewer_BrakNV {
            get {
                return ResourceManager.GetString("NVviewer_BrakNV", resourceCulture);
            }
        }
        
        internal static string NVviewer_BrakOdpowiedziPLC {
            get {
                return ResourceManager.GetString("NVviewer_BrakOdpowiedziPLC", resourceCulture);
            }
        }
        
        internal static string NVviewer_BrakRamek {
            get {
                return ResourceManager.GetString("NVviewer_BrakRamek", resourceCulture);
            }
        }
        
        internal static string NVviewer_CzyscListe {
            get {
                return ResourceManager.GetString("NVviewer_CzyscListe", resourceCulture);
            }
        }
        
        internal static string NVviewer_InicjalizacjaNV {
            get {
                return ResourceManager.GetString("NVviewer_InicjalizacjaNV", resourceCulture);
            }
        }
        
        internal static string NVviewer_komentarz {
            get {
                return ResourceManager.GetString("NVviewer_komentarz", resourceCulture);
            }
        }
        
        internal static string NVviewer_naWierzchu {
            get {
                return ResourceManager.GetString("NVviewer_naWierzchu", resourceCulture);
            }
        }
        
        internal static string NVviewer_nazwaStruktury {
            get {
                return ResourceManager.GetString("NVviewer_nazwaStruktury", resourceCulture);
            }
        }
        
        internal static string NVviewer_otworzPliki {
            get {
                return ResourceManager.GetString("NVviewer_otworzPliki", resourceCulture);
            }
        }
        
        internal static string NVviewer_PokazRamkiNV {
            get {
                return ResourceManager.GetString("NVviewer_PokazRamkiNV", resourceCulture);
            }
        }
        
        internal static string NVviewer_PrzegladajTyp {
            get {
                return ResourceManager.GetString("NVviewer_PrzegladajTyp", resourceCulture);
            }
        }
        
        internal static string NVviewer_przekroczylesIloscZmiennych {
            get {
                return ResourceManager.GetString("NVviewer_przekroczylesIloscZmiennych", resourceCulture);
            }
        }
        
        internal static string NVviewer_Stan {
            get {
                return ResourceManager.GetString("NVviewer_Stan", resourceCulture);
            }
        }
        
        internal static string NVviewer_trwaPrzetwarzanie {
            get {
                return ResourceManager.GetString("NVviewer_trwaPrzetwarzanie", resourceCulture);
            }
        }
        
        internal static string NVviewer_typ {
            get {
                return ResourceManager.GetString("NVviewer_typ", resourceCulture);
            }
        }
        
        internal static string NVviewer_typStruktury {
            get {
                return ResourceManager.GetString("NVviewer_typStruktury", resourceCulture);
            }
        }
        
        internal static string NVviewer_UsunZmienna {
            get {
                return ResourceManager.GetString("NVviewer_UsunZmienna", resourceCulture);
            }
        }
        
        internal static string NVviewer_wartosc {
            get {
                return ResourceManager.GetString("NVviewer_wartosc", resourceCulture);
            }
        }
        
        internal static string NVviewer_Wczytywanie {
            get {
                return ResourceManager.GetString("NVviewer_Wczytywanie", resourceCulture);
            }
        }
        
        internal static string NVviewer_WszystkieZmienne {
            get {
                return ResourceManager.GetString("NVviewer_WszystkieZmienne", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains a non-ASCII letter and is passed through unchanged. The ResX name and
        /// this literal must stay in the same Unicode form, precomposed or decomposed, for the
        /// ordinal comparison to find the entry.
        /// </summary>
        internal static string NVviewer_WybierzZmienną {
            get {
                return ResourceManager.GetString("NVviewer_WybierzZmienną", resourceCulture);
            }
        }
        
        internal static string NVviewer_WysietlanieRamki {
            get {
                return ResourceManager.GetString("NVviewer_WysietlanieRamki", resourceCulture);
            }
        }
        
        internal static string NVviewer_wyswietlane {
            get {
                return ResourceManager.GetString("NVviewer_wyswietlane", resourceCulture);
            }
        }
        
        internal static string NVviewer_zmienCOBid {
            get {
                return ResourceManager.GetString("NVviewer_zmienCOBid", resourceCulture);
            }
        }
        
        internal static string NVviewer_zmienna {
            get {
                return ResourceManager.GetString("NVviewer_zmienna", resourceCulture);
            }
        }
        
        internal static string NVviewer_zmiennanaliscie {
            get {
                return ResourceManager.GetString("NVviewer_zmiennanaliscie", resourceCulture);
            }
        }
        
        internal static string NVviewer_Zmienne {
            get {
                return ResourceManager.GetString("NVviewer_Zmienne", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are used verbatim as property names, so mixed forms such as Pinger_ListView_LP and
        /// Pinger_NaWierzchu work only because every key is also a valid C# identifier.
        /// </summary>
        internal static string Pinger_Button_dodajPLC {
            get {
                return ResourceManager.GetString("Pinger_Button_dodajPLC", resourceCulture);
            }
        }
        
        internal static string Pinger_czekamnapolaczenie {
            get {
                return ResourceManager.GetString("Pinger_czekamnapolaczenie", resourceCulture);
            }
        }
        
        internal static string Pinger_labelNodeName {
            get {
                return ResourceManager.GetString("Pinger_labelNodeName", resourceCulture);
            }
        }
        
        internal static string Pinger_ListView_LP {
            get {
                return ResourceManager.GetString("Pinger_ListView_LP", resourceCulture);
            }
        }
        
        internal static string Pinger_ListView_Opis {
            get {
                return ResourceManager.GetString("Pinger_ListView_Opis", resourceCulture);
            }
        }
        
        internal static string Pinger_Menu_RestartujWszystkie {
            get {
                return ResourceManager.GetString("Pinger_Menu_RestartujWszystkie", resourceCulture);
            }
        }
        
        internal static string Pinger_Menu_Szczegoly {
            get {
                return ResourceManager.GetString("Pinger_Menu_Szczegoly", resourceCulture);
            }
        }
        
        internal static string Pinger_Menu_UsunZlisty {
            get {
                return ResourceManager.GetString("Pinger_Menu_UsunZlisty", resourceCulture);
            }
        }
        
        internal static string Pinger_NaWierzchu {
            get {
                return ResourceManager.GetString("Pinger_NaWierzchu", resourceCulture);
            }
        }
        
        internal static string Pinger_sterownikZnajdujeSie {
            get {
                return ResourceManager.GetString("Pinger_sterownikZnajdujeSie", resourceCulture);
            }
        }
        
        internal static string Pinger_wykonaceXTRACT {
            get {
                return ResourceManager.GetString("Pinger_wykonaceXTRACT", resourceCulture);
            }
        }
        
        internal static string Pinger_wykonacFormat {
            get {
                return ResourceManager.GetString("Pinger_wykonacFormat", resourceCulture);
            }
        }
        
        internal static string Pinger_wykonacRestart {
            get {
                return ResourceManager.GetString("Pinger_wykonacRestart", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToolboxCzasPracy has no underscore after its prefix, while the ToolboxMenu_ keys do. It
        /// heads this run because C sorts before M.
        /// </summary>
        internal static string ToolboxCzasPracy {
            get {
                return ResourceManager.GetString("ToolboxCzasPracy", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_konfiguracja {
            get {
                return ResourceManager.GetString("ToolboxMenu_konfiguracja", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_managerUrzadzen {
            get {
                return ResourceManager.GetString("ToolboxMenu_managerUrzadzen", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_managerZadan {
            get {
                return ResourceManager.GetString("ToolboxMenu_managerZadan", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_oProgramie {
            get {
                return ResourceManager.GetString("ToolboxMenu_oProgramie", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_restartPC {
            get {
                return ResourceManager.GetString("ToolboxMenu_restartPC", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_Wyjscie {
            get {
                return ResourceManager.GetString("ToolboxMenu_Wyjscie", resourceCulture);
            }
        }
        
        internal static string ToolboxMenu_ZabijProces {
            get {
                return ResourceManager.GetString("ToolboxMenu_ZabijProces", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the property name and its key drift apart, for example after a rename in the ResX
        /// alone, the getter keeps asking for the old key and returns null.
        /// </summary>
        internal static string Update_anuluj {
            get {
                return ResourceManager.GetString("Update_anuluj", resourceCulture);
            }
        }
        
        internal static string Update_belka {
            get {
                return ResourceManager.GetString("Update_belka", resourceCulture);
            }
        }
        
        internal static string Update_BladBelka {
            get {
                return ResourceManager.GetString("Update_BladBelka", resourceCulture);
            }
        }
        
        internal static string Update_BladSieci {
            get {
                return ResourceManager.GetString("Update_BladSieci", resourceCulture);
            }
        }
        
        internal static string Update_bladwplikukonf {
            get {
                return ResourceManager.GetString("Update_bladwplikukonf", resourceCulture);
            }
        }
        
        internal static string Update_BrakInternetu {
            get {
                return ResourceManager.GetString("Update_BrakInternetu", resourceCulture);
            }
        }
        
        internal static string Update_BrakWymaganychPlikow {
            get {
                return ResourceManager.GetString("Update_BrakWymaganychPlikow", resourceCulture);
            }
        }
        
        internal static string Update_CalkowityPostep {
            get {
                return ResourceManager.GetString("Update_CalkowityPostep", resourceCulture);
            }
        }
        
        internal static string Update_CancelOrNot {
            get {
                return ResourceManager.GetString("Update_CancelOrNot", resourceCulture);
            }
        }
        
        internal static string Update_CzyChceszPobrac {
            get {
                return ResourceManager.GetString("Update_CzyChceszPobrac", resourceCulture);
            }
        }
        
        internal static string Update_Dostepnajest {
            get {
                return ResourceManager.GetString("Update_Dostepnajest", resourceCulture);
            }
        }
        
        internal static string Update_plik {
            get {
                return ResourceManager.GetString("Update_plik", resourceCulture);
            }
        }
        
        internal static string Update_pobieranie {
            get {
                return ResourceManager.GetString("Update_pobieranie", resourceCulture);
            }
        }
        
        internal static string Update_PodczasProbyAktu {
            get {
                return ResourceManager.GetString("Update_PodczasProbyAktu", resourceCulture);
            }
        }
        
        internal static string Update_przygotowywanie {
            get {
                return ResourceManager.GetString("Update_przygotowywanie", resourceCulture);
            }
        }
        
        internal static string Update_SizeError {
            get {
                return ResourceManager.GetString("Update_SizeError", resourceCulture);
            }
        }
        
        internal static string Update_TrwaAktualizacja {
            get {
                return ResourceManager.GetString("Update_TrwaAktualizacja", resourceCulture);
            }
        }
        
        internal static string Update_Zakonczona {
            get {
                return ResourceManager.GetString("Update_Zakonczona", resourceCulture);
            }
        }
        
        internal static string Update_zrodlo {
            get {
                return ResourceManager.GetString("Update_zrodlo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Weintek_ lookups share the same cached manager and culture as every group above; there
        /// is no per-group manager or culture.
        /// </summary>
        internal static string Weintek_kanal {
            get {
                return ResourceManager.GetString("Weintek_kanal", resourceCulture);
            }
        }
        
        internal static string Weintek_Koniec {
            get {
                return ResourceManager.GetString("Weintek_Koniec", resourceCulture);
            }
        }
        
        internal static string Weintek_Nierozpoznano {
            get {
                return ResourceManager.GetString("Weintek_Nierozpoznano", resourceCulture);
            }
        }
        
        internal static string Weintek_Otworz {
            get {
                return ResourceManager.GetString("Weintek_Otworz", resourceCulture);
            }
        }
        
        internal static string Weintek_OtworzKatalog {
            get {
                return ResourceManager.GetString("Weintek_OtworzKatalog", resourceCulture);
            }
        }
        
        internal static string Weintek_PlikiSymboli {
            get {
                return ResourceManager.GetString("Weintek_PlikiSymboli", resourceCulture);
            }
        }
        
        internal static string Weintek_pominieto {
            get {
                return ResourceManager.GetString("Weintek_pominieto", resourceCulture);
            }
        }
        
        internal static string Weintek_PrzetwarzamLinie {
            get {
                return ResourceManager.GetString("Weintek_PrzetwarzamLinie", resourceCulture);
            }
        }
        
        internal static string Weintek_Razem {
            get {
                return ResourceManager.GetString("Weintek_Razem", resourceCulture);
            }
        }
        
        internal static string Weintek_szczegoly {
            get {
                return ResourceManager.GetString("Weintek_szczegoly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WYJSCIE {
            get {
                // Last bitmap entry, read through the same untyped GetObject-then-cast path as
                // ikonaPlik and logo, so a non-bitmap entry under this key fails at the cast.
                object obj = ResourceManager.GetObject("WYJSCIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
