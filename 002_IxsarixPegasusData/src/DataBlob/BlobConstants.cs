using System;

namespace Ixsarix.Pegasus.Data.DataBlob
{
    /// <summary>
    /// Chunk ids run 1 to 13, and the two versioning chunks sit at the top of the byte range (0xFF,
    /// 0xFE), so they cannot clash with ordinary chunk ids. All of them fit IChunkDto.ChunkType, a
    /// byte. ENERGY_* indices 0 to 3 fill exactly FCS_MAXENERGYS (4). STATIONID_ALLSTATION and
    /// STATIONID_MAXSTATIONS are both 0xFF. ALLPLAYERID and PLAYERNOID are both 1023, one above
    /// MAXPLAYERS (1022), so in each pair the value alone cannot tell the two meanings apart. Slot
    /// ranges are quick 0 to 9, build 12 to 24 (12 + 13 - 1), implant 26 to 38 and armor 39 to 45
    /// (39 + 7 - 1). Slots 10, 11 and 25 stay unused, and all slots lie below FCS_MAXSLOTS (60).
    /// </summary>
    public static class BlobConstants
    {

        /// <summary>
        /// CharacterBuffer Grunddaten
        /// </summary>
        public const int BUFFERCHUNK_HEADER = 1;

        /// <summary>
        /// CharacterBuffer Energiedaten
        /// </summary>
        public const int BUFFERCHUNK_ENERGY = 2;

        /// <summary>
        /// CharacterBuffer Hauptfähigkeiten
        /// </summary>
        public const int BUFFERCHUNK_SKILL = 3;

        /// <summary>
        /// CharacterBuffer Unterfähigkeiten
        /// </summary>
        public const int BUFFERCHUNK_SUBSKILL = 4;

        /// <summary>
        /// CharacterBuffer Inventar
        /// </summary>
        public const int BUFFERCHUNK_INV = 5;

        /// <summary>
        /// CharacterBuffer Slotzuweisung
        /// </summary>
        public const int BUFFERCHUNK_SLOTS = 6;

        /// <summary>
        /// CharacterBuffer Einrichtung
        /// </summary>
        public const int BUFFERCHUNK_BUILD = 7;

        /// <summary>
        /// CharacterBuffer verschiedenes
        /// </summary>
        public const int BUFFERCHUNK_MISC = 8;

        /// <summary>
        /// CharacterBuffer Fraktionen
        /// </summary>
        public const int BUFFERCHUNK_FRACTION = 9;

        /// <summary>
        /// CharacterBuffer vorübergehende Effekte
        /// </summary>
        public const int BUFFERCHUNK_TEMPEFFECT = 10;

        /// <summary>
        /// CharacterBuffer Missionen
        /// </summary>
        public const int BUFFERCHUNK_MISSIONS = 11;

        /// <summary>
        /// CharacterBuffer GoGo
        /// </summary>
        public const int BUFFERCHUNK_GOGO = 12;

        /// <summary>
        /// CharacterBuffer Endprüfung
        /// </summary>
        public const int BUFFERCHUNK_ENDCHECK = 13;

        /// <summary>
        /// CharacterBuffer Versionsnummern Grunddaten - nur zur Versionierung !
        /// </summary>
        public const int BUFFERCHUNK_STARTUP = 0xFF;

        /// <summary>
        /// CharacterBuffer Versionsnummern Komplexdaten  - nur zur Versionierung !
        /// </summary>
        public const int BUFFERCHUNK_STARTUPCOMPLEX = 0xFE;

        /// <summary>
        /// Standart Gegenstand
        /// </summary>
        public const Byte ITEMCLASS_STANDARD = 0x00;

        /// <summary>
        /// Munitionsproduzierendes Gerät
        /// </summary>
        public const Byte ITEMCLASS_LOAD = 0x01;

        /// <summary>
        /// Zustandsinformierendes Gerät
        /// </summary>
        public const Byte ITEMCLASS_QUALIFIER = 0x02;

        /// <summary>
        /// Zusammensetzung von Gegenständen
        /// </summary>
        public const Byte ITEMCLASS_ITEMGROUP = 0x04;

        /// <summary>
        /// Behälter für Gegenstände
        /// </summary>
        public const Byte ITEMCLASS_INVENTORY = 0x08;

        /// <summary>
        /// Gefärbter oder mit Artikels
        /// </summary>
        public const Byte ITEMCLASS_GFXMODS = 0x10;

        /// <summary>
        /// Wichtige Gegenstände (Ausweis, etc)
        /// </summary>
        public const Byte ITEMCLASS_SPECIAL = 0x20;

        /// <summary>
        /// Gegenstände mit Verändernden Funktion (Maus-Mod.)
        /// </summary>
        public const Byte ITEMCLASS_MODS = 0x40;

        /// <summary>
        /// ITEMCLASS_* values are single bits from 0x01 to 0x80, so several can combine in one
        /// byte, and ITEMCLASS_STANDARD (0) means no bit is set. This one is typed int, unlike the
        /// Byte flags above. Combining it with them yields an int that needs a cast to go back into
        /// a byte.
        /// </summary>
        public const int ITEMCLASS_ADDITIONALFLAGS = 0x80;

        /// <summary>
        /// This is a second flag set, separate from ITEMCLASS_*. Here 0x01 does not mean
        /// ITEMCLASS_LOAD.
        /// </summary>
        public const int ITEMCLASSADD_COLOR = 0x01;

        public const int ITEMCLASSADD_TEXT = 0x02;

        /// <summary>
        /// Fraktionsmaximum
        /// </summary>
        public const int FACTIONCOUNT = 21;

        /// <summary>
        /// Fähigkeitsfeldmaximum
        /// </summary>
        public const int FCS_MAXSKILLS = 16;

        /// <summary>
        /// Untergruppenfeldmaximum
        /// </summary>
        public const int FCS_MAXSUBSKILLS = 100;

        /// <summary>
        /// Slotsfeldmaximum
        /// </summary>
        public const int FCS_MAXSLOTS = 60;

        /// <summary>
        /// Inventarfeldmaximum
        /// </summary>
        public const int FCS_MAXINV = 1024;

        /// <summary>
        /// GoGoFeldmaximum
        /// </summary>
        public const int FCS_MAXGOGO = 40;

        /// <summary>
        /// Energiefeldmaximum
        /// </summary>
        public const int FCS_MAXENERGYS = 4;

        /// <summary>
        /// Waffenslotsmaximum
        /// </summary>
        public const int FCS_MAXWEAPONSLOTS = 12;

        /// <summary>
        /// Gesundheitsenergie
        /// </summary>
        public const int ENERGY_HEALTH = 0;

        /// <summary>
        /// Mentalenergie
        /// </summary>
        public const int ENERGY_PSI = 1;

        /// <summary>
        /// ausdauerenergie
        /// </summary>
        public const int ENERGY_STAMINA = 2;

        /// <summary>
        /// Sauerstoffenergie
        /// </summary>
        public const int ENERGY_OXYGEN = 3;

        /// <summary>
        /// Anzahl der Typen von CharacterListen
        /// </summary>
        public const int NUMCHARACTERLISTS = 4;

        /// <summary>
        /// Teammaximum
        /// </summary>
        public const int CHARLIST_MAXTEAMSIZE = 8;

        /// <summary>
        /// Station unbestimmt
        /// </summary>
        public const int STATIONID_NOID = 0;

        /// <summary>
        /// allestation
        /// </summary>
        public const int STATIONID_ALLSTATION = 0xFF;

        /// <summary>
        /// StationsMaximum
        /// </summary>
        public const int STATIONID_MAXSTATIONS = 0xFF;

        /// <summary>
        /// SpielerMax
        /// </summary>
        public const int MAXPLAYERS = 1022;

        /// <summary>
        /// Spieler Unbestimmt
        /// </summary>
        public const int CLIENTID = 0xFF;

        /// <summary>
        /// Serverspieler
        /// </summary>
        public const int SERVERID = 0;

        /// <summary>
        /// ALternativspieler
        /// </summary>
        public const int ALLPLAYERID = 1023;

        /// <summary>
        /// PlayerNummer unbestimmt
        /// </summary>
        public const int PLAYERNOID = 1023;


        /// <summary>
        /// Single-bit masks, so both flags can be set at the same time.
        /// </summary>
        public const int MISCFLAGS_MASK_ALLOWTRADE = 0x01;

        public const int MISCFLAGS_MASK_AFK = 0x02;

        /// <summary>
        /// Switch indices used below are 0 for the first login and 1 to 8 for the auto e-mail
        /// switches (CS_AUTOEMAILSWITCHES is 8). That leaves 55 of the 64 free.
        /// </summary>
        public const int CS_MAXSWITCHES = 64;

        /// <summary>
        /// Maximale Schalteranzahl der automatischen Emailverwaltung
        /// </summary>
        public const int CS_AUTOEMAILSWITCHES = 8;

        /// <summary>
        /// Maximale Schalteranzahl der Belohnungssystems von EpicRun
        /// </summary>
        public const int CS_EPICRUNSWITCHES = 8;

        /// <summary>
        /// Schalter wird gesetzt nach der ersten Spielanwendung d.h. vorgebene Hilfegegenstände wurden bereits erhalten
        /// </summary>
        public const int CS_GAMESWITCHFIRSTLOGIN = 0;

        public const int CS_GAMESWITCHAUTOEMAIL1 = 1;

        public const int CS_GAMESWITCHAUTOEMAIL2 = 2;

        public const int CS_GAMESWITCHAUTOEMAIL3 = 3;

        public const int CS_GAMESWITCHAUTOEMAIL4 = 4;

        public const int CS_GAMESWITCHAUTOEMAIL5 = 5;

        public const int CS_GAMESWITCHAUTOEMAIL6 = 6;

        public const int CS_GAMESWITCHAUTOEMAIL7 = 7;

        public const int CS_GAMESWITCHAUTOEMAIL8 = 8;

        public const float EXTERNSOULLIGHTFAC = 0.1f;

        /// <summary>
        /// Version d. Blobs
        /// </summary>
        public const int CSBUFFERVERSION = 250;

        /// <summary>
        /// The numbered versions count down as the suffix rises: VERSION1 is 254 and VERSION5 is
        /// 250, equal to CSBUFFERVERSION.
        /// </summary>
        public const int CSBUFFERVERSION5 = 250;

        public const int CSBUFFERVERSION4 = 251;

        public const int CSBUFFERVERSION3 = 252;

        public const int CSBUFFERVERSION2 = 253;

        public const int CSBUFFERVERSION1 = 254;

        /// <summary>
        /// Minimale Versionsnummer die der Server noch unterstützt
        /// </summary>
        public const int CSBUFFERVERSIONMIN = 17;

        /// <summary>
        /// Low range 1 to 17, each value equal to its suffix, and CSBUFFERVERSIONMIN equals MIN17.
        /// It does not overlap the 250 to 254 range above.
        /// </summary>
        public const int CSBUFFERVERSIONMIN17 = 17;

        public const int CSBUFFERVERSIONMIN16 = 16;

        public const int CSBUFFERVERSIONMIN15 = 15;

        public const int CSBUFFERVERSIONMIN14 = 14;

        public const int CSBUFFERVERSIONMIN13 = 13;

        public const int CSBUFFERVERSIONMIN12 = 12;

        public const int CSBUFFERVERSIONMIN11 = 11;

        public const int CSBUFFERVERSIONMIN10 = 10;

        public const int CSBUFFERVERSIONMIN9 = 9;

        public const int CSBUFFERVERSIONMIN8 = 8;

        public const int CSBUFFERVERSIONMIN7 = 7;

        public const int CSBUFFERVERSIONMIN6 = 6;

        public const int CSBUFFERVERSIONMIN5 = 5;

        public const int CSBUFFERVERSIONMIN4 = 4;

        public const int CSBUFFERVERSIONMIN3 = 3;

        public const int CSBUFFERVERSIONMIN2 = 2;

        public const int CSBUFFERVERSIONMIN1 = 1;

        /// <summary>
        /// ItemSpecialDataBase.StructSize is a byte, so it records at most 255.
        /// </summary>
        public const int MAXITEMSPECIALDATASIZE = 256;

        /// <summary>
        /// BASE and SCALE share the value 400, so swapping them changes nothing today. INC is the
        /// only float of the three.
        /// </summary>
        public const int CHARSYS_EXPLEVELBASE = 400;

        public const int CHARSYS_EXPLEVELSCALE = 400;

        public const float CHARSYS_EXPLEVELINC = 1.18f;

        /// <summary>
        /// flexible vorübergehende Effekts (Waffenmods von Chars und Items)
        /// </summary>
        public const int ITEMSPECIAL_WEAPON = 1;

        /// <summary>
        /// Appartmentschlüssel
        /// </summary>
        public const int ITEMSPECIAL_APPKEY = 2;

        /// <summary>
        /// Questitem
        /// </summary>
        public const int ITEMSPECIAL_QUESTITEM = 3;

        /// <summary>
        /// Gildeschlüssel
        /// </summary>
        public const int ITEMSPECIAL_CLANKEY = 4;

        /// <summary>
        /// Blaupause
        /// </summary>
        public const int ITEMSPECIAL_BLUEPRINT = 5;

        /// <summary>
        /// Kreditkarte
        /// </summary>
        public const int ITEMSPECIAL_CREDITCARD = 6;

        /// <summary>
        /// SubGildeschlüssel
        /// </summary>
        public const int ITEMSPECIAL_SUBCLANKEY = 7;

        /// <summary>
        /// Fahrzeugschlüssel
        /// </summary>
        public const int ITEMSPECIAL_VEHICLEKEY = 8;

        /// <summary>
        /// Item Fraktion
        /// </summary>
        public const int ITEMSPECIAL_ITEMFRACTION = 9;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public const int ITEMSPECIAL_CONSTRUCTOR = 10;

        /// <summary>
        /// DogTag
        /// </summary>
        public const int ITEMSPECIAL_DOGTAG = 11;

        /// <summary>
        /// Markierbarer Gegenstand
        /// </summary>
        public const int ITEMSPECIAL_TAGGEDITEM = 12;

        /// <summary>
        /// Inschrift
        /// </summary>
        public const int ITEMSPECIAL_INSCRIPTION = 13;

        /// <summary>
        /// Verfolgungssystem
        /// </summary>
        public const int ITEMSPECIAL_TRACKED = 14;

        /// <summary>
        /// Item special type codes run 1 to 16 without gaps, the same count as the 16 XmlInclude
        /// attributes on ItemSpecialDataBase. A new kind needs both a code here and an XmlInclude
        /// there. Every code fits the Type byte.
        /// </summary>
        public const int ITEMSPECIAL_GUID = 15;

        public const int ITEMSPECIAL_ORIGIN = 16;

        /// <summary>
        /// These must stay equal to the ItemOrign values (None 0, GameMaster 1, Script 2), since
        /// ItemSpecialOriginData casts the stored byte straight to that enum.
        /// </summary>
        public const byte ITEMSPECIAL_ORIGIN_CREATOR_NONE = 0;

        public const byte ITEMSPECIAL_ORIGIN_CREATOR_GAMEMASTER = 1;

        public const byte ITEMSPECIAL_ORIGIN_CREATOR_SCRIPT = 2;

        public const int MAXNAMESIZE = 32;

        /// <summary>
        /// Beginn der 10 Quickslots
        /// </summary>
        public const int CHARSYSSLOT_QUICKSLOTSTART = 0;

        /// <summary>
        /// 10 Quickslots
        /// </summary>
        public const int CHARSYSSLOT_QUICKSLOTCNT = 10;

        /// <summary>
        /// 12
        /// </summary>
        public const int CHARSYSSLOT_BUILDSLOTSTART = 12;

        /// <summary>
        /// 13 Slots
        /// </summary>
        public const int CHARSYSSLOT_BUILDSLOTCNT = 13;

        /// <summary>
        /// 26
        /// </summary>
        public const int CHARSYSSLOT_IMPLANTSLOTSTART = 26;

        /// <summary>
        /// 13 Slots
        /// </summary>
        public const int CHARSYSSLOT_IMPLANTSLOTCNT = 13;

        /// <summary>
        /// 39
        /// </summary>
        public const int CHARSYSSLOT_ARMORSLOTSTART = 39;

        /// <summary>
        /// 7 Slots
        /// </summary>
        public const int CHARSYSSLOT_ARMORSLOTCNT = 7;
    }
}
