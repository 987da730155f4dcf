using System;

namespace EvnoMex
{
    public class FillRasterEngineFA  
    {
        int _nX;
        int _nY;

        float[] _SE;
        float _SEmin;
        float _fdv;

        public float[] WE;

        long _nSE;

        public string LogLines;
        bool _okDebug;   // if true, write debug info in LogLines


        float _h0;
        float _dzxyh;
        float _dzxhr;
        float _dzyhr;

        public int nTries;
        public int nTriesMax;
        public long nChangedTry;     // total cell changes in this try, needed to eventually prepare another try


        public int nIteration;
        public long nChangedIter;   // total cell changes in this iteration


        public bool okChangedBorderXm;  // since the last iteration, if true, check WE along the full border (first X index)
        public bool okChangedBorderXp;  // check WE along the full border (last X index)
        public bool okChangedBorderYm;  // check WE along the full border (first X index)
        public bool okChangedBorderYp;  // check WE along the full border (last X index)


        CoarseGrid _CS;   // coarse grid

        bool[,] _CS_OkXm;      // [ky,kx] 
        bool[,] _CS_OkXp;      // [ky,kx] 
        bool[,] _CS_OkYm;      // [ky,kx] 
        bool[,] _CS_OkYp;      // [ky,kx]  

        long[,] _CS_Counter;   // [ky,kx]




        //   parameter SE denotes the DEM, i.e. the elevation of the surface being filled
        //   Numbers are explicitly stored as 'float' rather than as 'double' in order to reduce memory needs and to speedup
        //         the arithmetics, since numerically exact solutions seem not to matter
        //         float requires 4 instead of 8 bytes per value at double precision
        //   

        //   WE0 grid of the water level including the ponding of the 'lake' in the sink.  If 'null' then initialized as a high 
        //          constant value at all locations
        //   
        //    _slopeH = slope*h    h globally set to 0.01 as ArcMap's DEM files can routinely have precision of 0.01 units only (1 cm)
        //         
        //    okSinkBCX: process sinks at the boundary
        //    okNoDataValueProcessing is active only if the corresponding okSinkBC is true
        //     
        //   When WE0 is not null, we can use okInternalBCchanged to focus only on the grid areas that were changed between the
        //     wet surface in WE0 and in SE.  If not, then we process all internal area
        //     okForceCompleteFA : by default false, but we can set to true to process all DEM area points by points.  Trials and testing.
        public FillRasterEngineFA(float[] SE, float[] WE0, int nX, int nY, float fdv, double dX, double dY, float slopeH, bool okSinkBCxm, bool okSinkBCxp, bool okSinkBCym, bool okSinkBCyp,
            bool okNoDataValueProcessing, bool okInternalBCchanged, bool okForceCompleteFA, bool okDebug)
        {

            LogLines = "Initializing FillRasterEngine ...";

            _SE = SE;
            _nX = nX;
            _nY = nY;
            _fdv = fdv;

            _okDebug = okDebug;
            if (_okDebug) LogLines += Environment.NewLine + "nX= " + nX.ToString("0") + ", nY= " + nY.ToString("0");
            if (_okDebug) LogLines += Environment.NewLine + "fdv= " + fdv.ToString();
            if (_okDebug) LogLines += Environment.NewLine + "dX= " + dX.ToString() + ", dY= " + dY.ToString();

            Math1D.GetMinMax(SE, fdv, out _SEmin, out float SEmax);
            float SEmaxAbs = Math.Max(Math.Abs(_SEmin), Math.Abs(SEmax));
            float SEprecision = Math0D.GetPrecision(SEmaxAbs);

            if (_okDebug) LogLines += Environment.NewLine + "SE Min,Max= " + _SEmin.ToString() + " , " + SEmax.ToString();
            if (_okDebug) LogLines += Environment.NewLine + "SE MaxAbs= " + SEmaxAbs.ToString() + " , SE precision= " + SEprecision.ToString();

            // A zero or negative slope would give a zero rise per step, so fronts could tie and
            // never strictly lower a cell; it is forced to a tiny positive value.
            if (slopeH <= 0f) slopeH = 1e-6f;
            _h0 = 0.01f;
            float dzxh = slopeH * (float)Math.Abs(dX);
            // The rise per cell is floored at the DEM's own resolution scaled by _h0, so a step
            // never vanishes below what the elevation values can represent. Example: slopeH 1e-6,
            // dX 10 gives dzxh 1e-5; with SEprecision 0.01 the ratio 1e-3 is below it, so dzxh
            // becomes 0.01*0.01 = 1e-4.
            if (dzxh / _h0 < SEprecision) dzxh = _h0 * SEprecision;
            float dzyh = slopeH * (float)Math.Abs(dY);
            if (dzyh / _h0 < SEprecision) dzyh = _h0 * SEprecision;
            // _dzxyh is the diagonal rise; _dzxhr and _dzyhr below are its x and y shares, so a
            // diagonal step adds di and a straight step adds di scaled by dX or dY over the
            // diagonal.
            _dzxyh = (float)Math.Sqrt(dzxh * dzxh + dzyh * dzyh);

            if (_okDebug)
            {
                LogLines += Environment.NewLine + "In formula: slope= slopeh/(_h0+h) ... ";
                LogLines += Environment.NewLine + "  slopeh= " + slopeH.ToString() + ", _h0= " + _h0.ToString();
                LogLines += Environment.NewLine + "  dzxh=" + dzxh.ToString() + ", dzyh=" + dzyh.ToString() + ", _dzxyh=" + _dzxyh.ToString();
            }

            // Example: dzxh = dzyh = 1e-4 gives _dzxyh about 1.414e-4 and both ratios about 0.707,
            // so a straight step rises about 71% of a diagonal one.
            _dzxhr = dzxh / _dzxyh;
            _dzyhr = dzyh / _dzxyh;

            // Lowered by the largest total rise a front can build across the whole grid, so a
            // no-data outlet set to _SEmin stays below any level a front can reach from it.
            _SEmin = _SEmin - dzxh / _h0 * nX - dzyh / _h0 * nY;    // posterior adjustments to minimum water elevation value

            _nSE = _nX;
            _nSE *= _nY;

            if (WE0 == null)
            {
                // A uniform high start means every wet cell can only be lowered by the fronts; the
                // fill works downward from this ceiling, never upward.
                WE0 = Math1D.Uniform(_nSE, 1000000f);   // constant high future water level
            }
            WE = WE0;

            nTries = 0;
            nTriesMax = 10000;
            nChangedTry = 0;

            nIteration = 0;
            nChangedIter = 0;

            okChangedBorderXm = false;
            okChangedBorderXp = false;
            okChangedBorderYm = false;
            okChangedBorderYp = false;

            //  boundary values before any iteration
            nChangedTry += BoundaryProcessing(okSinkBCxm, okSinkBCxp, okSinkBCym, okSinkBCyp, okNoDataValueProcessing);
            if (_okDebug) LogLines += Environment.NewLine + "Number of Changes from Boundary Processing = " + nChangedTry.ToString("0");


            // The block sizes come from CoarseGrid; every per-block array below is indexed [ky,kx]
            // in coarse-grid units.
            _CS = new CoarseGrid(_nX, _nY, 0, 50, 1, 0);
            if (_okDebug) LogLines += Environment.NewLine + "Coarse grid built with dimension " + _CS.nX.ToString("0") + " x " + _CS.nY.ToString("0");


            // Sensitivity to the four borders of a mini-block (front advance from which border must be computed)
            _CS_OkXm = new bool[nY, nX];
            _CS_OkXp = new bool[nY, nX];
            _CS_OkYm = new bool[nY, nX];
            _CS_OkYp = new bool[nY, nX];
            for (int ky = 0; ky < _CS.nY; ky++) for (int kx = 0; kx < _CS.nX; kx++)
                {
                    if (okForceCompleteFA)   //  a debug-resolution-only mode
                    {
                        _CS_OkXm[ky, kx] = true;
                        _CS_OkXp[ky, kx] = true;
                        _CS_OkYm[ky, kx] = true;
                        _CS_OkYp[ky, kx] = true;
                    }
                    else
                    {
                        // Outside force mode only blocks on the outer ring start flagged: on an
                        // outlet side when no-data processing is on, on a closed side when
                        // internal changes are to be followed.
                        _CS_OkXm[ky, kx] = (kx == 0 && ((okSinkBCxm && okNoDataValueProcessing) || (!okSinkBCxm && okInternalBCchanged)));
                        _CS_OkXp[ky, kx] = (kx == _CS.nX - 1 && ((okSinkBCxp && okNoDataValueProcessing) || (!okSinkBCxp && okInternalBCchanged)));
                        _CS_OkYm[ky, kx] = (ky == 0 && ((okSinkBCym && okNoDataValueProcessing) || (!okSinkBCym && okInternalBCchanged)));
                        _CS_OkYp[ky, kx] = (ky == _CS.nY - 1 && ((okSinkBCyp && okNoDataValueProcessing) || (!okSinkBCyp && okInternalBCchanged)));
                    }
                }

            _CS_Counter = new long[nY, nX];
        }


        // It ensures that the generated lake does not convert
        // EDGE sinks into TEMPORARY internal sinks
        // nChangedTry incremented when BCxm,BCxp, BCym, BCyp are processed
        long BoundaryProcessing(bool okSinkBCxm, bool okSinkBCxp, bool okSinkBCym, bool okSinkBCyp, bool okNoDataValueProcessing)
        {
            long nChanged = 0;
            int ky;
            long k;
            if (okSinkBCyp && okNoDataValueProcessing)
            {
                ky = _nY - 1;
                k = (long)ky * _nX;
                for (int kx = 0; kx < _nX; kx++)
                {
                    // Cells whose water already equals the ground are not counted, so the returned
                    // total reflects real changes only.
                    if (WE[k] != _SE[k])
                    {
                        WE[k] = _SE[k];
                        nChanged++;
                    }
                    k++;
                }
            }
            if (okSinkBCym && okNoDataValueProcessing)
            {
                k = 0;
                for (int kx = 0; kx < _nX; kx++)
                {
                    if (WE[k] != _SE[k])
                    {
                        WE[k] = _SE[k];
                        nChanged++;
                    }
                    k++;
                }
            }
            if (okSinkBCxp && okNoDataValueProcessing)
            {
                int kx = _nX - 1;
                k = kx;
                for (ky = 0; ky < _nY; ky++)
                {
                    if (WE[k] != _SE[k])
                    {
                        WE[k] = _SE[k];
                        nChanged++;
                    }
                    k += _nX;
                }
            }
            if (okSinkBCxm && okNoDataValueProcessing)
            {
                k = 0;
                for (ky = 0; ky < _nY; ky++)
                {
                    if (WE[k] != _SE[k])
                    {
                        WE[k] = _SE[k];
                        nChanged++;
                    }
                    k += _nX;
                }
            }

            return nChanged;
        }


        // kxc,kyc selects a coarse grid block
        public bool FillIterationFA(bool okNoDataValueProcessing)
        {
            int nCS = _CS.nX * _CS.nY;         // number of coarse grid blocks in this iteration

            // Guards against calling again after the last try; WE is then left as it is.
            if (nTries >= nTriesMax) return false;

            nChangedIter = 0;
            DateTime t1 = DateTime.Now;

            nIteration++;
            LogLines += "Iteration " + nIteration.ToString() + " ..." + Environment.NewLine;

            int[,] CSsearch;                                       // current sequence of kxc,kyc coarse grid indexes
            // Alternating the block order between iterations lets a front cross the grid in either
            // direction within one or two sweeps instead of one block per sweep.
            CSsearch = nIteration % 2 == 1 ? _CS.SearchP1 : _CS.SearchP2;  // forward/backward search


            // for debugging
            int nBlockWithAdvanceFrontCheck = 0;

            //   processing mini-blocks
            for (int j = 0; j < nCS; j++)
            {
                int kxc = CSsearch[j, 0];
                int kyc = CSsearch[j, 1];

                long nChangedBlock = 0;

                //  Does mini-block [kxc,kyc] need front advance?
                if (_CS_OkXm[kyc, kxc] || _CS_OkYm[kyc, kxc] || _CS_OkXp[kyc, kxc] || _CS_OkYp[kyc, kxc])
                {
                    if (_okDebug) LogLines += "Iteration " + nIteration.ToString() + ", processing miniblock " + (j + 1).ToString() + "/ " + nCS.ToString() + ", cell [" + kyc.ToString() + "," + kxc.ToString() + "] " + Environment.NewLine;

                    // Blocks are worked on as local copies; WE is only written back after the
                    // block settles.
                    float[,] WExy = ExtractRectangle2D(WE, _nX, _nY, _CS.KX0[kxc], _CS.KX0[kxc] + _CS.NX[kxc] - 1, _CS.KY0[kyc], _CS.KY0[kyc] + _CS.NY[kyc] - 1);
                    float[,] SExy = ExtractRectangle2D(_SE, _nX, _nY, _CS.KX0[kxc], _CS.KX0[kxc] + _CS.NX[kxc] - 1, _CS.KY0[kyc], _CS.KY0[kyc] + _CS.NY[kyc] - 1);

                    // No-data outlets are seeded once, on the first iteration only; later
                    // iterations rely on the levels already pasted into WE.
                    if (nIteration == 1)
                    {
                        long nChangedNoData = NoDataValuesAsSinks(kxc, kyc, WExy, SExy, _SEmin, okNoDataValueProcessing);
                        if (okNoDataValueProcessing)
                        {
                            nChangedBlock += nChangedNoData;
                            if (nChangedNoData > 0)  // if "nodata" region was touched, all FA needs to be retaken
                            {
                                _CS_OkXm[kyc, kxc] = true;
                                _CS_OkYm[kyc, kxc] = true;
                                _CS_OkXp[kyc, kxc] = true;
                                _CS_OkYp[kyc, kxc] = true;
                            }
                        }
                    }


                    // Every cell starts marked, so the first pass of each block reconsiders all
                    // its cells.
                    bool[,] okWExxy = Math2D.Uniform(_CS.NY[kyc], _CS.NX[kxc], true);
                    int nNeedForUpdate = 0;
                    bool first = true;   //  first pass, since initial oriented border detection might be insufficient (the front might be in a different location)

                    // Sides are swept in the order Xm, Ym, Xp, Yp, and the loop repeats while any
                    // cell is still marked, so changes that turn back toward an earlier side are
                    // not lost.
                    do
                    {
                        first = false;

                        //   Front advance from Xm   
                        if (_CS_OkXm[kyc, kxc] || nNeedForUpdate > 0)
                        {
                            nChangedBlock += FrontAdvanceFromXm(kxc, kyc, WExy, SExy, okWExxy);

                            // Each sweep clears the cells it handles and marks cells it lowered;
                            // any leftover count forces all following sides to run too.
                            nNeedForUpdate = CountRemainingCellsToCheck(kxc, kyc, okWExxy);

                            _CS_OkXm[kyc, kxc] = false;

                            nBlockWithAdvanceFrontCheck++;
                        }

                        //   Front advance from Ym    
                        if (_CS_OkYm[kyc, kxc] || nNeedForUpdate > 0)
                        {
                            nChangedBlock += FrontAdvanceFromYm(kxc, kyc, WExy, SExy, okWExxy);

                            nNeedForUpdate = CountRemainingCellsToCheck(kxc, kyc, okWExxy);

                            _CS_OkYm[kyc, kxc] = false;

                            nBlockWithAdvanceFrontCheck++;
                        }

                        //   Front advance from Xp     
                        if (_CS_OkXp[kyc, kxc] || nNeedForUpdate > 0)
                        {
                            nChangedBlock += FrontAdvanceFromXp(kxc, kyc, WExy, SExy, okWExxy);

                            nNeedForUpdate = CountRemainingCellsToCheck(kxc, kyc, okWExxy);

                            _CS_OkXp[kyc, kxc] = false;

                            nBlockWithAdvanceFrontCheck++;
                        }

                        //   Front advance from Yp     
                        if (_CS_OkYp[kyc, kxc] || nNeedForUpdate > 0)
                        {
                            nChangedBlock += FrontAdvanceFromYp(kxc, kyc, WExy, SExy, okWExxy);

                            nNeedForUpdate = CountRemainingCellsToCheck(kxc, kyc, okWExxy);

                            _CS_OkYp[kyc, kxc] = false;

                            nBlockWithAdvanceFrontCheck++;
                        }

                        nChangedIter = nChangedIter + nChangedBlock;
                        // Per-block change totals decide which blocks are flagged again when a try
                        // ends.
                        _CS_Counter[kyc, kxc] += nChangedBlock;
                        nChangedBlock = 0;

                    } while (first || nNeedForUpdate > 0);


                    // Writing back only lower values keeps WE non-increasing, so a copy that
                    // carries no change cannot raise a level set elsewhere.
                    PasteRectangleLower2D(WE, _nX, _nY, _CS.KX0[kxc], _CS.KX0[kxc] + _CS.NX[kxc] - 1, _CS.KY0[kyc], _CS.KY0[kyc] + _CS.NY[kyc] - 1, WExy);

                }  // need for front advance on at least one border ?

            }  // miniblocks for cycle


            // progress after the single miniblock iteration is over
            if (_okDebug)
            {
                if (LogLines.Length > 0) LogLines += Environment.NewLine;
                LogLines += "Iteration " + nIteration.ToString("0") + " completed in " + DateTime.Now.Subtract(t1).TotalSeconds.ToString("0.0") + " sec with " + nChangedIter.ToString("0") + " changes in total.";

                LogLines += " Front advances= " + nBlockWithAdvanceFrontCheck.ToString() + " out of " + (nCS * 4).ToString() + " = " + (_CS.nX * _CS.nY * 4).ToString("0");
            }


            nChangedTry += nChangedIter;
            bool ok = true;
            // A try ends when a whole sweep changes nothing; if the try changed something, only
            // the blocks that changed are reflagged on all four sides and another try starts.
            if (nChangedIter == 0)    // no more changes
            {
                LogLines += Environment.NewLine + "No more changes after a total of " + nChangedTry.ToString("0") + " changes in this try No. " + nTries.ToString("0") + ".";

                nTries++;  // next try with local update directives

                LogLines += "  Tries completed = " + nTries.ToString();
                LogLines += "  Tries left = " + (nTriesMax - nTries).ToString();


                // A try with zero changes means the surface is stable and the sequence ends.
                if (nChangedTry > 0 && nTries < nTriesMax)
                {
                    int nCounter = 0;
                    for (int kxc = 0; kxc < _CS.nX; kxc++) for (int kyc = 0; kyc < _CS.nY; kyc++)
                        {
                            if (_CS_Counter[kyc, kxc] > 0)
                            {
                                _CS_Counter[kyc, kxc] = 0;
                                nCounter++;

                                _CS_OkXm[kyc, kxc] = true;
                                _CS_OkYm[kyc, kxc] = true;
                                _CS_OkXp[kyc, kxc] = true;
                                _CS_OkYp[kyc, kxc] = true;
                            }
                        }

                    LogLines += Environment.NewLine + "  Next try in " + nCounter.ToString("0") + " cells out of " + (_CS.nX * _CS.nY).ToString("0");

                }
                else
                {
                    if (nTries == nTriesMax)
                    {
                        LogLines += Environment.NewLine + "  No more tries left.";
                    }
                    else
                    {
                        LogLines += Environment.NewLine + "  No more tries are necessary.";
                    }

                    ok = false;   // end of the try sequence

                }
                nChangedTry = 0;  // reset for the next try

                long nGrid = _nX;
                nGrid *= _nY;

                //  upon completion, nodata cells of SE are restored as nodata in WE
                if (!ok)
                {
                    for (long k = 0; k < nGrid; k++)
                    {
                        if (_SE[k] == _fdv) WE[k] = _fdv;
                    }
                }

            }

            return ok;
        }


        /// <summary>
        /// Sets every no-data cell in the block to SEmin so it acts as an outlet, and pins its
        /// valid 3x3 neighbours to the ground so water can leave through them. Counts only the
        /// no-data cells.
        /// </summary>
        int NoDataValuesAsSinks(int kXc, int kYc, float[,] WExy, float[,] SExy, float SEmin, bool okNoDataValueProcessing)
        {
            int nChanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];
            for (int ky = 0; ky < ny; ky++)
            {
                for (int kx = 0; kx < nx; kx++)
                {
                    if (SExy[ky, kx] == _fdv)   // touching the fake background at SE border
                    {
                        nChanged++;
                        WExy[ky, kx] = SEmin;  // processing of points at borders simultaneously touching nodata bkg (necessary in mosaics)

                        if (okNoDataValueProcessing)   // otherwise there will be no water lake generation
                        {
                            // next inner cell if exists
                            int ky1 = ky - 1;
                            // Neighbour bounds are clipped to the block; no-data across a block
                            // edge is handled when that block is processed.
                            if (ky1 < 0) ky1 = 0;
                            int kx1 = kx - 1;
                            if (kx1 < 0) kx1 = 0;
                            int ky2 = ky + 1;
                            if (ky2 > ny - 1) ky2 = ny - 1;
                            int kx2 = kx + 1;
                            if (kx2 > nx - 1) kx2 = nx - 1;


                            for (int ky3 = ky1; ky3 <= ky2; ky3++)
                            {
                                for (int kx3 = kx1; kx3 <= kx2; kx3++)
                                {
                                    if (SExy[ky3, kx3] != _fdv)
                                    {
                                        // Pinning to ground stops a neighbour of a no-data cell
                                        // from being ponded above its own surface.
                                        WExy[ky3, kx3] = SExy[ky3, kx3];
                                    }
                                }
                            }

                        }  // nodata regions will generate lakes

                    } // bordering fake background

                }  // cycle for all kx

            } // cycle for all ky

            return nChanged;
        }


        // New Water Elevation at the 'lower edge' of the inner point above it   
        int FrontAdvanceFromYm(int kXc, int kYc, float[,] WExy, float[,] SExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing lower edge from bottom
            for (int ky = 0; ky < ny - 1; ky++)
            {
                int ky1 = ky + 1;

                // for all points in line ky
                for (int kx = 0; kx < nx; kx++)
                {
                    // The rise per step grows as the water depth over the ground shrinks: at depth
                    // 0 it is _dzxyh/_h0, at depth 0.99 it is _dzxyh/1. Deep water above ground
                    // flattens toward a level surface.
                    float di = _dzxyh / (_h0 + WExy[ky, kx] - SExy[ky, kx]);

                    // Direct Downhill X,Y advance
                    float we;
                    int kx1 = kx;  // hanging variable
                    if (SExy[ky1, kx1] < WExy[ky1, kx1])
                    {
                        we = WExy[ky, kx] + _dzyhr * di;
                        if (we < WExy[ky1, kx1])
                        {
                            // A new level never goes below the ground, and only cells still above
                            // ground are lowered.
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            // A change on a block edge flags the neighbouring block across that
                            // edge, or a grid border flag at the outer rim.
                            if (kx == 0) UpdateXm(kXc, kYc);   // Propagate info to borders
                            if (kx == nx - 1) UpdateXp(kXc, kYc);
                            if (ky1 == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }

                    // check bottom-left [ky1,kx-1]   
                    we = WExy[ky, kx] + di;
                    if (kx > 0)
                    {
                        kx1 = kx - 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == 0) UpdateXm(kXc, kYc);
                            if (ky1 == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }

                    // check bottom-right [ky1,kx+1]
                    if (kx < nx - 1)
                    {
                        kx1 = kx + 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == nx - 1) UpdateXp(kXc, kYc);
                            if (ky1 == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }


                }  // over for kx

            } // over forl ky

            return Nchanged;
        }


        // New Water Elevation at the 'left edge' of the inner point to the right of it   
        int FrontAdvanceFromXm(int kXc, int kYc, float[,] WExy, float[,] SExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing lower edge from lower
            for (int kx = 0; kx < nx - 1; kx++)
            {
                int kx1 = kx + 1;


                // for all points in line kx
                for (int ky = 0; ky < ny; ky++)
                {
                    float di = _dzxyh / (_h0 + WExy[ky, kx] - SExy[ky, kx]);

                    // Direct Downhill X,Y advance
                    float we;
                    int ky1 = ky;  // hanging variable
                    if (SExy[ky1, kx1] < WExy[ky1, kx1])
                    {
                        we = WExy[ky, kx] + _dzxhr * di;
                        if (we < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == nx - 1) UpdateXp(kXc, kYc);
                            if (ky == 0) UpdateYm(kXc, kYc);
                            if (ky == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }

                    // check right-up [ky-1,kx+1]   
                    we = WExy[ky, kx] + di;
                    if (ky > 0)
                    {
                        ky1 = ky - 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == nx - 1) UpdateXp(kXc, kYc);
                            if (ky1 == 0) UpdateYm(kXc, kYc);
                        }
                    }

                    // check right-down
                    if (ky < ny - 1)
                    {
                        ky1 = ky + 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == nx - 1) UpdateXp(kXc, kYc);
                            if (ky1 == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }


                }  // over for ky

            } // over for kx

            return Nchanged;
        }


        // New Water Elevation at the 'upper edge' of the inner point below it  
        int FrontAdvanceFromYp(int kXc, int kYc, float[,] WExy, float[,] SExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing upper edge from upper
            for (int ky = ny - 1; ky > 0; ky--)
            {
                int ky1 = ky - 1;

                // for all points in line ky
                for (int kx = 0; kx < nx; kx++)
                {
                    float di = _dzxyh / (_h0 + WExy[ky, kx] - SExy[ky, kx]);

                    // Direct Downhill X,Y advance
                    float we;
                    int kx1 = kx;
                    if (SExy[ky1, kx1] < WExy[ky1, kx1])
                    {
                        we = WExy[ky, kx] + _dzyhr * di;
                        if (we < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == 0) UpdateXm(kXc, kYc);
                            if (kx == nx - 1) UpdateXp(kXc, kYc);
                            if (ky1 == 0) UpdateYm(kXc, kYc);
                        }
                    }

                    // check upper-left [ky1,kx-1]  
                    we = WExy[ky, kx] + di;
                    if (kx > 0)
                    {
                        kx1 = kx - 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == 0) UpdateXm(kXc, kYc);
                            if (ky1 == 0) UpdateYm(kXc, kYc);
                        }
                    }

                    // check upper-right [ky1,kx+1]
                    if (kx < nx - 1)
                    {
                        kx1 = kx + 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == nx - 1) UpdateXp(kXc, kYc);
                            if (ky1 == 0) UpdateYm(kXc, kYc);
                        }
                    }


                }  // over for kx

            } // over for ky

            return Nchanged;
        }


        // New Water Elevation at the 'right edge' of the inner point to the left of it  
        int FrontAdvanceFromXp(int kXc, int kYc, float[,] WExy, float[,] SExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing upper edge from upper
            for (int kx = nx - 1; kx > 0; kx--)
            {
                int kx1 = kx - 1;


                // for all points in line kx
                for (int ky = 0; ky < ny; ky++)
                {
                    float di = _dzxyh / (_h0 + WExy[ky, kx] - SExy[ky, kx]);

                    // Direct Downhill X,Y advance
                    float we;
                    int ky1 = ky;
                    if (SExy[ky1, kx1] < WExy[ky1, kx1])
                    {
                        we = WExy[ky, kx] + _dzxhr * di;
                        if (we < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == 0) UpdateXm(kXc, kYc);
                            if (ky == 0) UpdateYm(kXc, kYc);
                            if (ky == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }

                    // check upper-left [ky-1,kx-1]   
                    we = WExy[ky, kx] + di;
                    if (ky > 0)
                    {
                        ky1 = ky - 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == 0) UpdateXm(kXc, kYc);
                            if (ky1 == 0) UpdateYm(kXc, kYc);
                        }
                    }

                    // check lower-left [ky+1,kx-1]
                    if (ky < ny - 1)
                    {
                        ky1 = ky + 1;
                        if (we < WExy[ky1, kx1] && SExy[ky1, kx1] < WExy[ky1, kx1])
                        {
                            WExy[ky1, kx1] = we < SExy[ky1, kx1] ? SExy[ky1, kx1] : we;
                            Nchanged++;

                            if (kx1 == 0) UpdateXm(kXc, kYc);
                            if (ky1 == ny - 1) UpdateYp(kXc, kYc);
                        }
                    }


                }  // over for ky

            } // over for kx

            return Nchanged;
        }




        // New Water Elevation at the 'lower edge' of the inner point above it   
        int FrontAdvanceFromYm(int kXc, int kYc, float[,] WExy, float[,] SExy, bool[,] OkWExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];


            // processing lower edge from bottom
            for (int ky = 0; ky < ny - 1; ky++)
            {
                // for all points in line ky
                for (int kx = 0; kx < nx; kx++)
                {
                    if (OkWExy[ky, kx]) Nchanged += UpdateNeighbors(kx, ky, kXc, kYc, WExy, SExy, OkWExy);
                }
            }

            return Nchanged;
        }


        // New Water Elevation at the 'left edge' of the inner point to the right of it   
        int FrontAdvanceFromXm(int kXc, int kYc, float[,] WExy, float[,] SExy, bool[,] OkWExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing left edge from left
            for (int kx = 0; kx < nx - 1; kx++)
            {
                // for all points in line kx, from upper
                for (int ky = ny - 1; ky >= 0; ky--)
                {
                    if (OkWExy[ky, kx]) Nchanged += UpdateNeighbors(kx, ky, kXc, kYc, WExy, SExy, OkWExy);
                }
            }

            return Nchanged;
        }


        // New Water Elevation at the 'upper edge' of the inner point below it   
        int FrontAdvanceFromYp(int kXc, int kYc, float[,] WExy, float[,] SExy, bool[,] OkWExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing upper edge from upper
            for (int ky = ny - 1; ky > 0; ky--)
            {
                // for all points in line ky
                for (int kx = nx - 1; kx >= 0; kx--)
                {
                    if (OkWExy[ky, kx]) Nchanged += UpdateNeighbors(kx, ky, kXc, kYc, WExy, SExy, OkWExy);
                }
            }

            return Nchanged;
        }


        // New Water Elevation at the 'right edge' of the inner point to the left of it  
        int FrontAdvanceFromXp(int kXc, int kYc, float[,] WExy, float[,] SExy, bool[,] OkWExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // processing right edge from right
            for (int kx = nx - 1; kx > 0; kx--)
            {
                // for all points in line kx
                for (int ky = 0; ky < ny; ky++)
                {
                    if (OkWExy[ky, kx]) Nchanged += UpdateNeighbors(kx, ky, kXc, kYc, WExy, SExy, OkWExy);
                }
            }

            return Nchanged;
        }


        // Front advance with 3x3 neighborhood for points subject to change
        int UpdateNeighbors(int kX, int kY, int kXc, int kYc, float[,] WExy, float[,] SExy, bool[,] OkWExy)
        {
            int Nchanged = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            // WExy is at or above SExy for valid cells, so the divisor is at least _h0 and never
            // zero.
            float di = _dzxyh / (_h0 + WExy[kY, kX] - SExy[kY, kX]);  // slope


            // Direct downhill X advance
            float we = WExy[kY, kX] + _dzxhr * di;
            bool okLeft = kX > 0;
            if (okLeft && UpdateNeighbor(kX, kY, kX - 1, kY, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;

            bool okRight = kX < nx - 1;
            if (okRight && UpdateNeighbor(kX, kY, kX + 1, kY, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;


            // Direct downhill Y advance
            we = WExy[kY, kX] + _dzyhr * di;
            bool okUpper = kY > 0;
            if (okUpper && UpdateNeighbor(kX, kY, kX, kY - 1, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;

            bool okBottom = kY < ny - 1;
            if (okBottom && UpdateNeighbor(kX, kY, kX, kY + 1, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;


            // X,Y advance
            // upper-left
            we = WExy[kY, kX] + di;
            if (okLeft && okUpper && UpdateNeighbor(kX, kY, kX - 1, kY - 1, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;
            // lower-left
            if (okLeft && okBottom && UpdateNeighbor(kX, kY, kX - 1, kY + 1, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;
            // upper-right
            if (okRight && okUpper && UpdateNeighbor(kX, kY, kX + 1, kY - 1, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;
            // lower-right
            if (okRight && okBottom && UpdateNeighbor(kX, kY, kX + 1, kY + 1, nx, ny, we, kXc, kYc, WExy, SExy, OkWExy)) Nchanged++;

            // Inhibit further pixel front advance
            OkWExy[kY, kX] = false;

            return Nchanged;
        }


        // Update of the neighbor kX1,kY1 from the water level we
        bool UpdateNeighbor(int kX, int kY, int kX1, int kY1, int nX, int nY, float we,
                               int kXc, int kYc, float[,] WExy, float[,] SExy, bool[,] OkWExy)
        {
            // A neighbour is lowered only if it is above ground and the offered level is strictly
            // lower, so levels only fall and the process terminates.
            bool ok = SExy[kY1, kX1] < WExy[kY1, kX1] && we < WExy[kY1, kX1];
            if (ok)
            {
                WExy[kY1, kX1] = we < SExy[kY1, kX1] ? SExy[kY1, kX1] : we;

                // A lowered neighbour is marked so it in turn spreads its new level.
                OkWExy[kY1, kX1] = true;   // local sensitivity point

                // Edge cells flag the adjacent block's opposite side so the front continues there
                // in this or a later iteration.
                if (kX1 == 0) UpdateXm(kXc, kYc);   // grid scale sensitivity point
                if (kX1 == nX - 1) UpdateXp(kXc, kYc);
                if (kY1 == 0) UpdateYm(kXc, kYc);
                if (kY1 == nY - 1) UpdateYp(kXc, kYc);
            }

            return ok;
        }


        // count the remaining number of WExy points marked for updating
        int CountRemainingCellsToCheck(int kXc, int kYc, bool[,] OkWExy)
        {
            int count = 0;

            int nx = _CS.NX[kXc];
            int ny = _CS.NY[kYc];

            for (int ky = 0; ky < ny; ky++)
            {
                for (int kx = 0; kx < nx; kx++)
                {
                    if (OkWExy[ky, kx]) count++;
                }
            }

            return count;
        }


        //  update of the miniblock sensitivity
        void UpdateXm(int kXc, int kYc)
        {
            // At the outer rim no block exists, so only the grid border flag is set.
            if (kXc == 0) okChangedBorderXm = true; else _CS_OkXp[kYc, kXc - 1] = true;
        }

        void UpdateXp(int kXc, int kYc)
        {
            if (kXc == _CS.nX - 1) okChangedBorderXp = true; else _CS_OkXm[kYc, kXc + 1] = true;
        }

        void UpdateYm(int kXc, int kYc)
        {
            if (kYc == 0) okChangedBorderYm = true; else _CS_OkYp[kYc - 1, kXc] = true;
        }

        void UpdateYp(int kXc, int kYc)
        {
            if (kYc == _CS.nY - 1) okChangedBorderYp = true; else _CS_OkYm[kYc + 1, kXc] = true;
        }





        void UpdateXmYm(int kXc, int kYc)
        {
            if (kXc > 0) UpdateYm(kXc - 1, kYc);
            if (kYc > 0) UpdateXm(kXc, kYc - 1);
        }

        void UpdateXmYp(int kXc, int kYc)
        {
            if (kXc > 0) UpdateYp(kXc - 1, kYc);
            if (kYc < _CS.nY - 1) UpdateXm(kXc, kYc + 1);
        }

        void UpdateXpYm(int kXc, int kYc)
        {
            if (kXc < _CS.nX - 1) UpdateYm(kXc + 1, kYc);
            if (kYc > 0) UpdateXp(kXc, kYc - 1);
        }

        void UpdateXpYp(int kXc, int kYc)
        {
            if (kXc < _CS.nX - 1) UpdateYp(kXc + 1, kYc);
            if (kYc < _CS.nY - 1) UpdateXp(kXc, kYc + 1);
        }




        float[] ExtractRectangle1D_slow(float[] m, int nX, int nY, int kX1, int kX2, int kY1, int kY2)
        {
            int nXr = kX2 - kX1 + 1;
            int nYr = kY2 - kY1 + 1;

            float[] mr = new float[nXr * nYr];  // the grid is collated starting with [0]={kY1,kX1} and ending at [k=0..]={nYr,kX2} and filled through rows, from top left
            // I did not use Math1D or Math2D conversion functions since this is a critical point and I prefer to have it explicit as such

            int kx = 0, ky = 0;
            foreach (float fv in m)
            {
                if (kX1 <= kx && kx <= kX2 && kY1 <= ky && ky <= kY2)
                {
                    // same as               k1 = Math1D.RowMajorOrderIndex(kx - kx1, ky - ky1, nXr, nYr);
                    int kx1 = kx - kX1;
                    int ky1 = ky - kY1;
                    int k1 = ky1 * nXr + kx1;
                    mr[k1] = fv;

                    if (kx == kX2 && ky == kY2) break;
                }

                kx++;
                if (kx == nX) { kx = 0; ky++; }
            }

            return mr;
        }

        float[,] ExtractRectangle2D_slow(float[] m, int nX, int nY, int kX1, int kX2, int kY1, int kY2)
        {
            int nXr = kX2 - kX1 + 1;
            int nYr = kY2 - kY1 + 1;

            float[,] mr = new float[nYr, nXr];  // a grid is a regular [IY,KX] array with IY indexing from top to bottom
            // the grid is filled through rows, starting at [k=0..]={kY1,kX1} and ending at {kY2,kX2}
            // I did not use Math1D or Math2D conversion functions since this is a critical point and I prefer explicit coding here

            int kx = 0, ky = 0;
            foreach (float fv in m)
            {
                if (kX1 <= kx && kx <= kX2 && kY1 <= ky && ky <= kY2)
                {
                    // same as               mr[ky - kY1, kx - kX1] = fv;
                    int kx1 = kx - kX1;
                    int ky1 = ky - kY1;
                    mr[ky1, kx1] = fv;

                    if (kx == kX2 && ky == kY2) break; // already the last one
                }

                kx++;
                if (kx == nX) { kx = 0; ky++; }
            }

            return mr;
        }

        float[,] ExtractRectangle2D(float[] m, int nX, int nY, long kX1, long kX2, long kY1, long kY2)
        {
            long nXr = kX2 - kX1 + 1;
            long nYr = kY2 - kY1 + 1;

            float[,] mr = new float[nYr, nXr];

            long kx = kX1;
            long ky = kY1;
            // Start and end positions in the flat row-major array; rows are copied one at a time
            // and the index jumps to the next row start after kX2.
            long k = nX * kY1 + kX1;     // start at line process
            long kend = nX * kY2 + kX2;   // finish at line process
            long k1 = k;
            while (k1 <= kend)
            {

                //  same as               mr[ky - kY1, kx - kX1] = fv;      but  the faster way
                long kx1 = kx - kX1;
                long ky1 = ky - kY1;
                mr[ky1, kx1] = m[k1];


                kx++;
                if (kx == kX2 + 1)
                {
                    kx = kX1;
                    ky++;
                    k1 = nX * ky + kx;
                }
                else
                {
                    k1++;
                }
            }

            return mr;
        }



        void PasteRectangleLower2D(float[] m, int nX, int nY, long kX1, long kX2, long kY1, long kY2, float[,] me)
        {
            long nXe = kX2 - kX1 + 1;

            long kxe = 0, kye = 0;
            foreach (float fv in me)
            {
                long kx = kX1 + kxe;
                long ky = kY1 + kye;
                long k = ky * nX + kx;

                // Taking the minimum means a block copy never raises a value in WE.
                if (m[k] > fv) m[k] = fv;

                kxe++;
                if (kxe == nXe) { kxe = 0; kye++; }
            }
        }






        //  ***************************************
        // FLOW DIRECTION
        //******************************************


        // Flow direction after Olaya (2004) as a modification of D-8 approach
        public static byte[] FlowDirection(float[] WE, int nX, int nY, float fdv, bool okBCXm, bool okBCXp, bool okBCYm, bool okBCYp)
        {
            long nWE = nX;
            nWE *= nY;
            byte[] dirWE = new byte[nWE];

            // N.xy are minimum pixel neighbors in a .. h directions 
            int[] Nx = new int[8];  // row/columns displacement
            int[] Ny = new int[8];
            int[] Nk = new int[8];   // index shift from current position
            byte[] pn = new byte[8];  //    flow directions as a bit field      a..h = 1,2, 4,8, 16,32 64 128
            // Bit values per direction: +x is 1, then clockwise through +x+y, +y, -x+y, -x, -x-y,
            // -y, +x-y as 2 to 128, with +y being the next row.
            Nx[0] = 1; Ny[0] = 0; pn[0] = 1;     // 1        ... matche D8
            Nx[1] = 1; Ny[1] = 1; pn[1] = 2;   // 2
            Nx[2] = 0; Ny[2] = 1; pn[2] = 4;   // 4
            Nx[3] = -1; Ny[3] = 1; pn[3] = 8;    // 8
            Nx[4] = -1; Ny[4] = 0; pn[4] = 16;   // 16
            Nx[5] = -1; Ny[5] = -1; pn[5] = 32;  // 32
            Nx[6] = 0; Ny[6] = -1; pn[6] = 64;   // 64
            Nx[7] = 1; Ny[7] = -1; pn[7] = 128;    // 128...

            // Neighbour offsets in the flat array; valid only for cells whose full 3x3 window lies
            // inside the grid, which is why borders use reduced sets.
            for (int q = 0; q < 8; q++) Nk[q] = Ny[q] * nX + Nx[q];   // neighbors index shift from current position

            float[] WEn = new float[8];
            // k starts at the last cell of row 0 so the increment at each row start lands on
            // column 0 of the row being processed.
            long k = nX - 1;
            for (int ky = 1; ky < nY - 1; ky++)
            {
                k++;   // first column
                for (int kx = 1; kx < nX - 1; kx++)
                {
                    k++;

                    dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk, pn, 8, 0);
                }
                k++;   // last column
            }

            // X 1st column upper/lower 8-3 neighbors than 1st column
            if (okBCXm)
            {
                // Left-column cells have only 5 neighbours; if none is lower, flow points out
                // through the missing -x side.
                WEn = new float[5];
                byte[] pn5 = { pn[0], pn[1], pn[2], pn[6], pn[7] };
                int[] Nk5 = { Nk[0], Nk[1], Nk[2], Nk[6], Nk[7] };
                k = 0;
                for (int ky = 1; ky < nY - 1; ky++)
                {
                    k += nX;
                    dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk5, pn5, 5, pn[4]);
                }
            }

            // X last column upper/lower 8-3 neighbors
            if (okBCXp)
            {
                WEn = new float[5];
                byte[] pn5 = { pn[2], pn[3], pn[4], pn[5], pn[6] };
                int[] Nk5 = { Nk[2], Nk[3], Nk[4], Nk[5], Nk[6] };
                int kx = nX - 1;
                k = kx;
                for (int ky = 1; ky < nY - 1; ky++)
                {
                    k += nX;
                    dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk5, pn5, 5, pn[0]);
                }
            }

            // Y 1st row left/right 5-8 neighbors only
            if (okBCYm)
            {
                WEn = new float[5];
                byte[] pn5 = { pn[0], pn[1], pn[2], pn[3], pn[4] };
                int[] Nk5 = { Nk[0], Nk[1], Nk[2], Nk[3], Nk[4] };
                k = 0;
                for (int kx = 1; kx < nX - 1; kx++)
                {
                    k++;
                    dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk5, pn5, 5, pn[6]);
                }
            }

            // Y last row left/right 5-8 neighbors only
            if (okBCYp)
            {
                WEn = new float[5];
                byte[] pn5 = { pn[0], pn[4], pn[5], pn[6], pn[7] };
                int[] Nk5 = { Nk[0], Nk[4], Nk[5], Nk[6], Nk[7] };
                int ky = nY - 1;
                k = ky * nX;
                for (int kx = 1; kx < nX - 1; kx++)
                {
                    k++;
                    dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk5, pn5, 5, pn[2]);
                }
            }


            // Ym Xm  upper left corner 3x3  neighbors
            if (okBCXm && okBCYm)
            {
                WEn = new float[3];
                byte[] pn3 = { pn[0], pn[1], pn[2] };
                int[] Nk3 = { Nk[0], Nk[1], Nk[2] };
                k = 0;
                dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk3, pn3, 3, pn[5]);
            }

            // Yp Xm  lower left corner  3x3 neighbors
            if (okBCXm && okBCYp)
            {
                WEn = new float[3];
                byte[] pn3 = { pn[0], pn[6], pn[7] };
                int[] Nk3 = { Nk[0], Nk[6], Nk[7] };
                int ky = nY - 1;
                k = (long)ky * nX;
                dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk3, pn3, 3, pn[3]);
            }

            // Ym Xp  upper right corner  3x3 neighbors
            if (okBCXp && okBCYm)
            {
                WEn = new float[3];
                byte[] pn3 = { pn[2], pn[3], pn[4] };
                int[] Nk3 = { Nk[2], Nk[3], Nk[4] };
                int kx = nX - 1;
                k = kx;
                dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk3, pn3, 3, pn[7]);
            }

            // Yp Xp  lower right corner 3x3 neighbors
            if (okBCXp && okBCYp)
            {
                WEn = new float[3];
                byte[] pn3 = { pn[4], pn[5], pn[6] };
                int[] Nk3 = { Nk[4], Nk[5], Nk[6] };
                int ky = nY - 1;
                int kx = nX - 1;
                k = (long)ky * nX + kx;
                dirWE[k] = FlowDirPixel(WE, k, fdv, WEn, Nk3, pn3, 3, pn[1]);
            }


            return dirWE;
        }


        static byte FlowDirPixel(float[] WE, long k, float fdv, float[] WEn, int[] dkn, byte[] dn, int ndkn, byte dout)
        {
            // A no-data cell keeps direction 0.
            byte dir = 0;   //  reset in every neighbor; layered added pn[n]
            if (WE[k] != fdv)
            {
                bool ok = false;
                for (int n = 0; n < ndkn; n++)
                {
                    WEn[n] = WE[k + dkn[n]];
                    // Any neighbour with no data takes the flow, and all such neighbours are
                    // flagged together.
                    if (WEn[n] == fdv) { ok = true; dir |= dn[n]; }  // adding the direction bit directive
                }

                if (!ok)
                {
                    float wemin = Math1D.GetMin(WEn, fdv);   // doesn't account for noWE points
                    // When no neighbour is strictly lower, the cell is a flat or pit and the
                    // outward direction dout is used; interior cells pass 0 there.
                    if (WE[k] > wemin)
                    {
                        for (int n = 0; n < ndkn; n++)
                            if (WEn[n] == wemin) dir |= dn[n];   // multiple flow directions toward equally low neighbors
                    }
                    else
                        dir = dout;
                }
            }

            return dir;
        }


    }

}
