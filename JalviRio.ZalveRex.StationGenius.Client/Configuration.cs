/*
 * Loads and saves the whole setup as XML through XmlSerializer, as a tree: sets hold groups, and
 * each group owns a root antenna whose Antennas nest to any depth. The Group link on antennas is
 * not written to XML, so Deserialize walks every tree again to restore it. Any code that builds or
 * grafts antennas by hand must keep that link set itself. GetAntennas flattens the trees, and
 * GetSplits filters that list. OutputSignal and SplitSignal carry the per-position output bytes
 * that each antenna sends.
 */
namespace JalviRio.ZalveRex.StationGenius.Client
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// The whole setup: sets of band groups, each group holding a tree of antennas. Kept as XML.
    /// </summary>
    public class Configuration
    {
        public List<Set> Sets { get; set; } = new List<Set>();

        public static Configuration Load(string path)
        {
            // A missing file gives an empty configuration with no sets. A file that exists but is
            // not valid XML for this type makes Deserialize throw.
            if (!File.Exists(path)) return new Configuration();
            using (var stream = File.OpenRead(path))
                return Deserialize(stream);
        }

        public static Configuration Deserialize(Stream stream)
        {
            // The Group constructor links its default antenna, but the serializer then assigns a
            // freshly read Antenna that has no link, which is why the loop below is needed.
            var config = (Configuration)new XmlSerializer(typeof(Configuration)).Deserialize(stream);
            // Back-references are not stored, so every antenna is pointed at its group again.
            foreach (var group in config.Sets.SelectMany(it => it.Groups))
                group.Antenna.SetGroup(group);
            return config;
        }

        public void Save(string path)
        {
            // GetFullPath is needed because a bare file name has an empty directory part, and
            // CreateDirectory on that would throw.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            // File.Create replaces any existing file at the path.
            using (var stream = File.Create(path))
                Serialize(stream);
        }

        public void Serialize(Stream stream)
        {
            new XmlSerializer(typeof(Configuration)).Serialize(stream, this);
        }

        public List<Antenna> GetAntennas()
        {
            // The order follows sets, then groups, then a depth-first walk of each tree. Root
            // antennas are left out, because only their descendants are returned.
            return Sets.SelectMany(it => it.Groups).SelectMany(it => it.Antenna.GetAntennas()).ToList();
        }

        public List<Antenna> GetSplits()
        {
            // This keeps every antenna that has a Split object, even when that split's IsValid is
            // false.
            return GetAntennas().Where(it => it.Split != null).ToList();
        }

        /// <summary>
        /// The band's XmlEnum name, e.g. "20m".
        /// </summary>
        public static string BandName(Bands band)
        {
            // Only a single declared Bands member works here. A value whose name has no XmlEnum
            // attribute, or a combined value, makes an index of [0] throw.
            return ((XmlEnumAttribute)typeof(Bands).GetMember(band.ToString())[0].GetCustomAttributes(typeof(XmlEnumAttribute), false)[0]).Name;
        }

        public class Set
        {
            public string Name { get; set; }
            public bool Active { get; set; } = true;
            public List<Group> Groups { get; set; } = new List<Group>();
            public decimal Size { get; set; } = 1;
            /// <summary>
            /// 0 top, 1 bottom, 2 left, 3 right.
            /// </summary>
            public int Header { get; set; }
            /// <summary>
            /// 0 vertical, 1 horizontal.
            /// </summary>
            public int Orientation { get; set; }
        }

        public class Group
        {
            public Group()
            {
                // This default root is replaced when the group is read from XML; see Deserialize.
                Antenna = new Antenna { Group = this };
            }

            public Bands Bands { get; set; }

            [XmlIgnore]
            public string BandNames
            {
                get
                {
                    // Names come in ascending enum value order, and Undefined is always skipped. A
                    // group with no bands set gives an empty string.
                    return string.Join(", ", Enum.GetValues(typeof(Bands)).Cast<Bands>()
                        .Where(it => it != Bands.Undefined && Bands.HasFlag(it)).Select(BandName));
                }
            }

            /// <summary>
            /// The root antenna: its Antennas are the group's antennas, its X and Y place the
            /// group's window.
            /// </summary>
            public Antenna Antenna { get; set; }

            /// <summary>
            /// Index into Template.Templates.
            /// </summary>
            public int Template { get; set; }
        }

        public class Antenna
        {
            public string Name { get; set; }
            public bool Active { get; set; } = true;

            [XmlIgnore]
            public bool IsValid { get { return Active && CmdSelect > 0; } }

            public List<Antenna> Antennas { get; set; } = new List<Antenna>();

            [XmlIgnore]
            public Group Group { get; set; }

            public byte CmdSelect { get; set; }
            public int CmdWinKey { get; set; }
            public int CmdWinMod { get; set; }

            [XmlIgnore]
            public int CmdWinHotkey { get; set; }

            public byte mLed { get; set; }
            public byte xLed { get; set; }
            public byte yLed { get; set; }

            public OutputSignal Outputs { get; set; } = new OutputSignal();
            public SplitSignal Split { get; set; }
            public byte ExclusiveFlag { get; set; }

            public int X { get; set; }
            public int Y { get; set; }
            public bool IsTX { get; set; }
            public bool IsToggleTX { get; set; }
            public bool IsToggleRX { get; set; }

            public List<Antenna> GetAntennas()
            {
                // The walk is pre-order and excludes this antenna. For example, children A
                // (holding A1) and B give A, A1, B.
                return Antennas.SelectMany(it => new[] { it }.Concat(it.GetAntennas())).ToList();
            }

            /// <summary>
            /// The 1-based number of the LED picked in row M, X or Y, or null when none is.
            /// </summary>
            public int? GetLed(char row)
            {
                // Any row other than M or X, in either case, reads yLed.
                int value = char.ToUpper(row) == 'M' ? mLed : char.ToUpper(row) == 'X' ? xLed : yLed;
                // The lowest set bit wins. For example, a value of 12 has bits 2 and 3 set, so the
                // method returns 3.
                for (int i = 0; i < 8; i++)
                    if ((value & (1 << i)) != 0) return i + 1;
                return null;
            }

            internal void SetGroup(Group group)
            {
                Group = group;
                // The call recurses, so the whole subtree points at the same group.
                foreach (var it in Antennas) it.SetGroup(group);
            }
        }

        /// <summary>
        /// One byte a position, holding the output state (0 none).
        /// </summary>
        public class OutputSignal
        {
            /// <summary>
            /// Only new arrays get this length. Arrays read from XML keep whatever length they were
            /// stored with, and an index outside that length throws in the Get and Set methods.
            /// </summary>
            public const int Count = 16;

            public byte[] Local { get; set; } = new byte[Count];
            public byte[] Remote { get; set; } = new byte[Count];

            public bool HasLocal() { return Local.Any(it => it != 0); }
            public bool HasRemote() { return Remote.Any(it => it != 0); }
            public byte GetLocal(int position) { return Local[position]; }
            public void SetLocal(int position, byte value) { Local[position] = value; }
            public byte GetRemote(int position) { return Remote[position]; }
            public void SetRemote(int position, byte value) { Remote[position] = value; }
        }

        public class SplitSignal
        {
            public bool SplitM { get; set; }
            public bool SplitX { get; set; }
            public bool SplitY { get; set; }
            public OutputSignal Outputs { get; set; } = new OutputSignal();

            [XmlIgnore]
            public bool IsValid { get { return Outputs.HasLocal() || Outputs.HasRemote(); } }

            public SplitSignal Clone()
            {
                // The byte arrays are copied, so changing the clone's outputs leaves the original
                // untouched.
                return new SplitSignal { SplitM = SplitM, SplitX = SplitX, SplitY = SplitY, Outputs = new OutputSignal { Local = (byte[])Outputs.Local.Clone(), Remote = (byte[])Outputs.Remote.Clone() } };
            }
        }
    }
}
