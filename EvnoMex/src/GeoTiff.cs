using System;
using System.IO;
using System.Globalization;
using BitMiracle.LibTiff.Classic;

namespace EvnoMex
{
    // A one-band GeoTIFF of 32-bit floats: its cells row by row from the top, its cell size and
    // no-data value, and the tags that place it, which every raster written from it carries.
    public class GeoTiff
    {
        static readonly TiffTag[] GeoTags = { TiffTag.GEOTIFF_MODELPIXELSCALETAG, TiffTag.GEOTIFF_MODELTIEPOINTTAG,
            TiffTag.GEOTIFF_MODELTRANSFORMATIONTAG, TiffTag.GEOTIFF_GEOKEYDIRECTORYTAG, TiffTag.GEOTIFF_GEODOUBLEPARAMSTAG,
            TiffTag.GEOTIFF_GEOASCIIPARAMSTAG, TiffTag.GDAL_NODATA };

        public int nX;
        public int nY;
        public float[] Z;
        public float fdv = float.MinValue;   // kept when the file has no no-data tag
        public double dX = 1;
        public double dY = 1;
        public double X0;   // world x of the left edge of column 0
        public double Y0;   // world y of the top edge of row 0
        FieldValue[][] _tags = new FieldValue[GeoTags.Length][];

        static Tiff.TiffExtendProc _parentExtender;

        // LibTiff reads and writes only the tags it knows: the GeoTIFF and no-data tags are made
        // known to every file it opens.
        static GeoTiff()
        {
            _parentExtender = Tiff.SetTagExtender(tif =>
            {
                tif.MergeFieldInfo(Array.ConvertAll(GeoTags, tag => new TiffFieldInfo(tag, TiffFieldInfo.Variable, TiffFieldInfo.Variable,
                    tag == TiffTag.GEOTIFF_GEOKEYDIRECTORYTAG ? TiffType.SHORT : tag >= TiffTag.GEOTIFF_GEOASCIIPARAMSTAG ? TiffType.ASCII : TiffType.DOUBLE,
                    FieldBit.Custom, true, tag < TiffTag.GEOTIFF_GEOASCIIPARAMSTAG, tag.ToString())), GeoTags.Length);
                _parentExtender?.Invoke(tif);
            });
        }

        public static Tiff Open(string path, string mode)
        {
            Tiff tif = Tiff.Open(path, mode);
            if (tif == null) throw new IOException("Cannot open " + path);
            return tif;
        }

        public static GeoTiff Read(string path)
        {
            using (Tiff tif = Open(path, "r"))
            {
                GeoTiff g = new GeoTiff();
                g.nX = tif.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
                g.nY = tif.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
                FieldValue[] format = tif.GetField(TiffTag.SAMPLEFORMAT);
                if (tif.GetField(TiffTag.BITSPERSAMPLE)[0].ToInt() != 32 || format == null || format[0].ToInt() != (int)SampleFormat.IEEEFP)
                    throw new InvalidDataException(path + " is not a GeoTIFF of 32-bit floats.");
                for (int t = 0; t < GeoTags.Length; t++) g._tags[t] = tif.GetField(GeoTags[t]);

                if (g._tags[6] != null) g.fdv = float.Parse(g._tags[6][0].ToString().Trim('\0', ' '), CultureInfo.InvariantCulture);
                if (g._tags[0] != null)
                {
                    double[] scale = g._tags[0][1].ToDoubleArray();
                    g.dX = scale[0];
                    g.dY = scale[1];
                }
                if (g._tags[1] != null)
                {
                    double[] tie = g._tags[1][1].ToDoubleArray();
                    g.X0 = tie[3] - tie[0] * g.dX;
                    g.Y0 = tie[4] + tie[1] * g.dY;
                }

                g.Z = new float[(long)g.nX * g.nY];
                byte[] line = new byte[tif.ScanlineSize()];
                for (int ky = 0; ky < g.nY; ky++)
                {
                    tif.ReadScanline(line, ky);
                    Buffer.BlockCopy(line, 0, g.Z, ky * g.nX * 4, g.nX * 4);
                }
                return g;
            }
        }

        // The index of the cell that holds the world point (x, y), or -1 outside the grid.
        public long Cell(double x, double y)
        {
            double kx = Math.Floor((x - X0) / dX);
            double ky = Math.Floor((Y0 - y) / dY);
            return kx < 0 || ky < 0 || kx >= nX || ky >= nY ? -1 : (long)ky * nX + (long)kx;
        }

        // Writes z, a grid of the same size, with this raster's georeferencing and no-data tags.
        public void Write(string path, float[] z)
        {
            using (Tiff tif = Open(path, "w"))
            {
                tif.SetField(TiffTag.IMAGEWIDTH, nX);
                tif.SetField(TiffTag.IMAGELENGTH, nY);
                tif.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                tif.SetField(TiffTag.BITSPERSAMPLE, 32);
                tif.SetField(TiffTag.SAMPLEFORMAT, SampleFormat.IEEEFP);
                tif.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                tif.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                tif.SetField(TiffTag.ROWSPERSTRIP, 1);
                for (int t = 0; t < GeoTags.Length; t++)
                {
                    if (_tags[t] != null) tif.SetField(GeoTags[t], Array.ConvertAll(_tags[t], v => v.Value));
                }
                byte[] line = new byte[nX * 4];
                for (int ky = 0; ky < nY; ky++)
                {
                    Buffer.BlockCopy(z, ky * nX * 4, line, 0, nX * 4);
                    tif.WriteScanline(line, ky);
                }
            }
        }
    }
}
