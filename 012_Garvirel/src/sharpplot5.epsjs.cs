/*
 * Turns a page description held in an ArrayList into the text of a PostScript or EPS document. PS
 * resets the writer's state and copies font, dash, marker and link tables out of fixed slots of
 * the list. ExecutePS then writes a header and prolog and walks each page's records, each a
 * command name, a slot count and arguments. It maps every name to a small method that appends
 * PostScript lines to a shared StringBuilder through cat, and a trailer closes the output. Most
 * drawing is done by procedures in the prolog strings, so the C# side mainly formats numbers,
 * colours and escaped text. currfill and gradientbox carry gradient state between calls, and the
 * _f fields keep the last text settings for show.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Text;
using System.Drawing.Imaging;
using Garvirel;

namespace Garvirel {
  /// <summary>
  /// Each run of PS builds a new output buffer and resets the tables through InitGlobals at its
  /// start and again at its end. _creator, set by SetCreator, carries over between runs.
  /// </summary>
  sealed class EpsWriter {
    char cr;
    /// <summary>
    /// Line terminator that cat appends to every line; header and initpage append a second one
    /// where a blank line is wanted.
    /// </summary>
    char lf;    
    /// <summary>
    /// Output buffer created by PS for each document; its text is what PS returns.
    /// </summary>
    StringBuilder EPS;
    /// <summary>
    /// 3×3 matrix that understone uses to map box corners; InitGlobals sets it to the identity.
    /// </summary>
    double[,] CTM;
    double[] CPT;
    double[] SHADOW;
    int[] bbx = new int[] { 0, 0, 842, 595 };
    /// <summary>
    /// defbbx is the document box from PAGE[2], written as %%BoundingBox. pagebbx starts as the
    /// same array and is swapped for a copy by setmediabox, so initpage can spot a changed page box
    /// by comparing values.
    /// </summary>
    double[] defbbx;
    double[] pagebbx;
    /// <summary>
    /// Parallel with _fontps: font id _fid[i] is drawn with PostScript font _fontps[i], and header
    /// writes one settext branch per pair. _fontname holds the display names that custom markers
    /// match.
    /// </summary>
    int[] _fid;
    int[] _fminx;
    string[] _fontname;
    string[] _fontps;
    int[] _fontstyle;
    int[] _fontdecor;
    int[] _mfids;
    int[][] _metrics;
    string _prefix;
    bool _mediabox;
    bool _rgb;
    bool _eps;
    /// <summary>
    /// _dashid[i] is a custom line-style id whose dash array is _dashdef[i]; header writes one
    /// custdash branch per id.
    /// </summary>
    int[] _dashid;
    double[][] _dashdef;
    Pen[] _dashpen;
    /// <summary>
    /// _markid[i] is a custom marker id and _markdef[i] its script; header turns each pair into a
    /// custmark branch.
    /// </summary>
    int[] _markid;
    string[] _markdef;
    Image[] _markimage;
    /// <summary>
    /// Marker and fill ids the document uses; header adds the full marker and pattern prologues
    /// only when these lists hold ids the base prolog does not cover.
    /// </summary>
    int[] _markids;
    int[] _fillids;
    int[] _nibid;
    string[] _nibdef;
    int[] _tileid;
    string[] _tileurl;
    Brush[] _tilebrush;
    Color CFCOL;
    double COPAQ;
    Color CSCOL;
    Color CBCOL;
    Stack GSTATE;
    string PATH;
    int CSTYLE;
    int CFILL;
    int CMARK;
    double CWIDTH;
    bool CCRISP;
    bool CROUND;
    int[] CEFFECT;
    string[] _bkmk;
    int[] _bkmklvl;
    bool[] _bkmkopen;
    int[] _bkmkpg;
    string[] _bkmkxyz;
    double _htmwidth;
    /// <summary>
    /// Colour value, CMYK flag, font size and font id last written by settext; show re-issues them
    /// to restore the text font after a Symbol run.
    /// </summary>
    int _frgb;
    int _fcmyk;
    double _fsz;
    int _fss;
    bool loc_record;
    string loc_key;
    int[] loc_inx;
    string loc_jid;
    string[] _hintkey;
    string[] _hrefkey;
    string[] _jskey;
    string[] _tipkey;
    int[][] _hintrc;
    int[][] _hrefrc;
    int[][] _jsrc;
    int[][] _tiprc;
    string[][] _hint;
    string[][] _href;
    string[][] _jsprp;
    string[][] _jsval;
    string[][] _tip;
    string _include;
    string[] _subset;
    string _backend;
    /// <summary>
    /// Paint operators appended by ExecutePath; they carry spaces on both sides because ExecutePath
    /// joins fragments without separators.
    /// </summary>
    string path_fill = " fill ";
    string path_shade = " shade ";
    string path_stroke = " stroke ";
    /// <summary>
    /// Written after %%Title:; PS sets a placeholder that CreateGlobals replaces with PAGE[3].
    /// </summary>
    string title = "untitled";
    /// <summary>
    /// Base prolog, written into every document. It declares the prolog's state variables and
    /// GSave/GRestore, which push and pop those variables on gstack beside gsave and grestore,
    /// since gsave keeps only the graphics state. Features the EPS output ignores, such as series,
    /// hints, links and bitmaps, are procedures that just pop their arguments. setcolour here
    /// reduces each colour to black, or white for 16777215, until _chrgb replaces it. setlinestyle
    /// raises widths below 0.2 to 0.24 and scales dashes by width, so style 2 at width 2 dashes [10
    /// 6].
    /// </summary>
    string _chfns = @"1 setlinejoin 1 setlinecap
/RED 0 def /GREEN 0 def /BLUE 0 def 
/red 0 def /green 0 def /blue 0 def 
/CYAN 0 def /MAGENTA 0 def /YELLOW 0 def /BLACK 0 def 
/cyan 0 def /magenta 0 def /yellow 0 def /black 0 def 
/GREY 0 def /thickness 1 def /pencolour 0 def /pencmyk 0 def /penstyle 1 def 
/fillcolour 0 def /fillcmyk 0 def /pattern 15 def 
/bgcolour 0 def /bgcmyk 0 def /bgpattern 15 def 
/fontcolour 0 def /fontcmyk 0 def /fontsize 8 def /fontid 0 def /fontok 0 def 
/effect 0 def /crispEdges 0 def /square 0 def /sox 6 def /soy -6 def /sdepth 0.5 def 
/htmwidth 0 def 
/gstack [] def
/GSave { gstack aload pop 
         [ thickness pencolour pencmyk penstyle fillcolour fillcmyk pattern bgcolour bgcmyk bgpattern fontcolour 
           fontcmyk fontsize fontid square ] 
         gstack length 1 add array astore /gstack exch def gsave } def
/GRestore { grestore gstack aload pop aload pop 
            setsquare settext
            /bgpattern exch def /bgcmyk exch def /bgcolour exch def /pattern exch def
            /fillcmyk exch def /fillcolour exch def 
            /penstyle exch def /pencmyk exch def /pencolour exch def /thickness exch def 
            gstack length 1 sub array astore /gstack exch def } def
/M {moveto} def /L {lineto} def /rM {rmoveto} def /rL {rlineto} def
/AddWhite { 1 add 1 exch div 1 exch sub setgray } def
/halo { 1 eq { gsave 0 setsquare thickness scl div 2 mul setlinewidth 1 setgray stroke grestore } if } def
/currentmark {} def /currentpatn {} def
/setseries {pop} def /endseries {pop} def /logseries {pop} def
/understone {pop} def /multibox {pop pop pop pop} def /hints {pop pop pop} def /tips {pop pop pop} def /href {pop pop pop} def /initpage {pop} def
/field {pop cvx exec pop} def
/HTMClear { /htmwidth 0 def } def 
/HTMWidth { stringwidth pop htmwidth add /htmwidth exch def } def
/HTMAlign { htmwidth neg mul 0 rmoveto } def
/setfill { /fillcolour exch def /fillcmyk exch def } def
/setpen { /pencolour exch def /pencmyk exch def } def
/setwidth { /thickness exch def thickness setlinewidth } def
/setcolour { pop 16777215 eq { 1 } { 0 } ifelse /GREY exch def GREY setgray /fontok 0 def } def
/setpatt { /pattern exch def pattern setpattern } def
/setbackground { /bgcmyk exch def /bgcolour exch def /bgpattern exch def } def
/setshadow { /sdepth exch def /soy exch def /sox exch def } def
/seteffect { /effect exch def } def
/setcrisp { /crispEdges exch def } def
/setsquare { dup /square exch def 
          1 exch sub dup setlinejoin setlinecap } def
/setmark {pop pop pop /currentmark exch def } def
/bitmap {pop pop} def
/metafile {pop pop} def
/settext { /fontid exch def /fontsize exch def /fontcmyk exch def /fontcolour exch def
           fontid 0 eq { /Times-Roman findfont } if
           fontid 0 gt { /Times-Italic findfont } if
           fontsize scalefont setfont /fontok 0 def runtext } def
/runtext { fontok 0 eq {fontcolour fontcmyk setcolour} if /fontok 1 def } def
/custdash {pop} def
/custtile {pop} def
/custmark {pop} def
/custpen {pop} def
/shade { gsave fillcolour fillcmyk setcolour currentpatn grestore 
         pencolour pencmyk setcolour penstyle thickness setlinestyle stroke } def
/cshow { runtext dup stringwidth pop neg 2 div 0 rmoveto show } def
/rshow { runtext dup stringwidth pop neg 0 rmoveto
         show } def
/hasflag { idiv 2 mod 1 eq } def
/pshow { /fs exch def /blk exch def /align exch def /txt exch def 
         txt stringwidth pop /len exch def len neg align mul 0 rmoveto runtext
         blk 1 hasflag { gsave -1 fs .2 neg mul rmoveto len 2 add 0 rlineto 0 fs 1.1 mul rlineto len 2 add neg 0 rlineto closepath 
                         bgpattern setpattern bgcolour bgcmyk setcolour currentpatn grestore } if
         blk 4 hasflag { gsave 0 fs 6 neg div rmoveto len 0 rlineto fs 12 div setlinewidth stroke grestore } if
         blk 8 hasflag { gsave 0 fs 4 div rmoveto len 0 rlineto fs 18 div setlinewidth stroke grestore } if
         txt show } def
/ptxt { /fs exch def /blk exch def /align exch def /txy exch def
        /npts txy length 3 idiv def runtext txy aload pop npts { moveto align blk fs pshow } repeat}def
/vshow { /fs exch def /blk exch def /align exch def /txt exch def
         txt stringwidth pop /len exch def runtext
         gsave 90 rotate len neg align mul 0 rmoveto
         blk 1 hasflag { gsave 0 fs .2 neg mul rmoveto len 1 add 0 rlineto 0 fs rlineto len 1 add neg 0 rlineto closepath 1 setgray fill grestore } if
         blk 4 hasflag { gsave 0 fs 6 div neg rmoveto len 0 rlineto fs 12 div setlinewidth stroke grestore } if
         blk 8 hasflag { gsave 0 fs 4 div rmoveto len 0 rlineto fs 18 div setlinewidth stroke grestore } if
         txt show grestore } def
/show3D { /fs exch def /alpha exch def /ha exch def /va exch def /txt exch def
          txt stringwidth pop /len exch def runtext gsave alpha 57.29578 mul rotate ha len neg mul 0 rmoveto
          va 0.5 eq {0.33} {va} ifelse fs neg mul 0 exch rmoveto txt show grestore } def
/pL { /xy exch def /npts xy length 2 idiv 1 sub def
      npts 0 gt { xy aload pop moveto npts { lineto } repeat } if } def
/pT { /xy exch def /npts xy length 4 idiv def xy aload pop
 thickness 0 gt { penstyle thickness setlinestyle pencolour pencmyk setcolour npts { moveto lineto stroke } repeat } if } def
/rect { aload pop /y2 exch def /x2 exch def /y1 exch def /x1 exch def 
x1 y1 moveto x2 y1 lineto x2 y2 lineto x1 y2 lineto /ax1 x1 def /ay1 y1 def /ax2 x2 def /ay2 y2 def } def
/cliprect { /y2 exch def /x2 exch def /y1 exch def /x1 exch def 
            newpath x1 y1 moveto x2 y1 lineto x2 y2 lineto x1 y2 lineto closepath clip newpath } def
/roundrect { /rnd exch def aload pop /y2 exch def /x2 exch def /y1 exch def /x1 exch def
             x1 x2 eq y1 y2 eq or { [ x1 y1 x2 y2 ] rect } {
                                    x1 rnd add y1 moveto 
                                    x2 y1 x2 y2 rnd arcto x2 y2 rnd sub lineto
                                    x2 y2 x1 y2 rnd arcto x1 rnd add y2 lineto
                                    x1 y2 x1 y1 rnd arcto x1 y1 rnd add lineto
                                    x1 y1 x2 y1 rnd arcto 16 {pop} repeat
                            /ax1 x1 def /ay1 y1 def /ax2 x2 def /ay2 y2 def              } ifelse } def
/Box { penstyle thickness setlinestyle pencolour pencmyk setcolour rect closepath stroke } def
/Flowbox { /sh exch def /rnd exch def /box exch def
 sh 0 ne { gsave sox soy translate 9474192 0 setcolour 15 setpattern rnd 0 eq { box rect } { box rnd roundrect } ifelse closepath currentpatn grestore } if
 rnd 0 eq { box rect } { box rnd roundrect } ifelse closepath
 pattern 0 ne { gsave fillcolour fillcmyk setcolour pattern setpattern currentpatn grestore } if
 thickness 0 ne { penstyle thickness setlinestyle pencolour pencmyk setcolour stroke } { newpath } ifelse } def
/hGrid { /x2 exch def /x1 exch def /yvec exch def
 /npts yvec length def yvec aload pop penstyle thickness setlinestyle pencolour pencmyk setcolour npts { dup x1 exch moveto x2 exch lineto stroke } repeat } def
/vGrid { /y2 exch def /y1 exch def /xvec exch def
 /npts xvec length def xvec aload pop penstyle thickness setlinestyle pencolour pencmyk setcolour npts { dup y1 moveto y2 lineto stroke } repeat } def
/pM { /sxy exch def /npts sxy length 3 idiv def sxy aload pop
      gsave [] 0 setdash newpath pencolour pencmyk setcolour
      npts { /y1 exch def /x1 exch def /scl exch def scl 0 gt { x1 y1 moveto gsave thickness scl div setlinewidth scl scl scale currentmark grestore } if } repeat
      grestore } def
/pB { /bars exch def /npts bars length 4 idiv def bars aload pop
npts { /y2 exch def /x2 exch def /y1 exch def /x1 exch def newpath x1 y1 moveto x1 y2 lineto x2 y2 lineto x2 y1 lineto closepath
  /ax1 x1 def /ay1 y1 def /ax2 x2 def  /ay2 y2 def
  gsave fillcolour fillcmyk setcolour currentpatn grestore thickness 0 ne { penstyle thickness setlinestyle pencolour pencmyk setcolour stroke } { newpath } ifelse
} repeat } def
/pTile { /tiles exch def /npts tiles length 8 idiv def tiles aload pop 
 newpath npts { moveto lineto lineto lineto closepath 
                gsave fillcolour fillcmyk setcolour currentpatn grestore
                pencolour pencmyk setcolour [] 0 setdash stroke } repeat } def
/wedge { /edge exch def /beta exch def /alpha exch def /radius exch def /y exch def /x exch def 
         /edge edge pattern add def
         edge 0 ne { x y moveto } { newpath } ifelse
         x y radius alpha beta arc
         edge 0 ne { closepath } if
         pattern 0 ne { gsave fillcolour fillcmyk setcolour currentpatn grestore } if
         thickness 0 ne { pencolour pencmyk setcolour penstyle thickness setlinestyle stroke } { newpath } ifelse } def
/circle { /radius exch def /y exch def /x exch def
          penstyle thickness setlinestyle pencolour pencmyk setcolour
          newpath x y radius 0 360 arc stroke } def
/setlinestyle { /lw exch def /case exch def
 lw 0.2 lt {/lw 0.24 def} if
 case 0 eq { [0 9999] 0 setdash } if
 case 1 eq { [] 0 setdash } if
 case 2 eq { 1 setlinecap [5 lw mul 3 lw mul] 0 setdash } if
 case 3 eq { 1 setlinecap [.1 lw mul 3 lw mul] 0 setdash } if
 case 4 eq { 1 setlinecap [5 lw mul 3 lw mul .1 lw mul 3 lw mul] 0 setdash } if
 case 5 eq { 1 setlinecap [4 lw mul 2 lw mul .1 lw mul 2 lw mul .1 lw mul 2 lw mul] 0 setdash } if
 case 6 eq { [0 9999] 0 setdash } if
 case 7 ge { 0 setlinecap case custdash } if } def
/setmarker { /hflg exch def /case exch def 
 case 0 eq { /currentmark {} def } if
 case 8 eq { /currentmark {} def } if
 case 9 eq { /currentmark { currentpoint .5 0 360 arc hflg halo fill } def } if
 case 10 eq { /currentmark { currentpoint 1 0 360 arc hflg halo fill } def } if
 case 11 eq { /currentmark { currentpoint 1.5 0 360 arc hflg halo fill } def } if
 case 22 ge { case custmark } if } def
/setpattern { /case exch def 
 case 0 eq { /currentpatn {} def } if
 case 15 eq { /currentpatn { GREY setgray fill } def } if } def";
    /// <summary>
    /// Full marker set. Each case redefines currentmark as a path relative to the current point
    /// with a base size of 2.5, which pM scales per marker. Cases 16 to 19 draw one short stroke in
    /// a single direction, 12 and 13 are open circles, and 14 and 15 draw a disc and then call
    /// parkhouse, which lays smaller paler and white discs on it. With hflg 1 halo strokes a white
    /// outline first. Ids 22 and above call custmark, which header builds from the custom marker
    /// table.
    /// </summary>
    string _chmark = @"/parkhouse { /radius exch def gsave radius -0.3 mul radius 0.35 mul rmoveto currentpoint radius 0.4 mul 0 360 arc 2 AddWhite fill grestore gsave radius -0.3 mul radius 0.35 mul rmoveto currentpoint radius 0.2 mul 0 360 arc 1 setgray fill grestore } def
/setmarker { /hflg exch def /case exch def 
  case 0 eq { /currentmark {} def } if
  case 1 eq { /currentmark { /bb 2.5 0.8 mul def bb neg dup rmoveto bb 2 mul dup rlineto 0 bb 2 mul neg rmoveto bb 2 mul neg bb 2 mul rlineto hflg halo stroke } def } if
  case 2 eq { /currentmark { /bb 2.5 def bb neg 0 rmoveto bb 2 mul 0 rlineto bb neg dup rmoveto 0 bb 2 mul rlineto hflg halo stroke } def } if
  case 3 eq { /currentmark { /bb 2.5 0.8 mul def bb neg 0 rmoveto bb dup rlineto bb bb neg rlineto bb neg dup rlineto bb neg bb rlineto closepath hflg halo stroke } def } if
  case 4 eq { /currentmark { /bb 2.5 0.75 mul def 0 bb 1.5 mul rmoveto bb 1.25 mul neg bb 2 mul neg rlineto bb 2.5 mul 0 rlineto closepath hflg halo fill } def } if
  case 5 eq { /currentmark { /bb 2.5 0.75 mul def 0 bb 1.5 mul neg rmoveto bb 1.25 mul neg bb 2 mul rlineto bb 2.5 mul 0 rlineto closepath hflg halo fill } def } if
  case 6 eq { /currentmark { /bb 2.5 def bb neg 0 rmoveto bb dup rlineto bb bb neg rlineto bb neg dup rlineto closepath hflg halo fill } def } if
  case 7 eq { /currentmark { /bb 2.5 def bb neg dup rmoveto 0 bb 2 mul rlineto bb 2 mul 0 rlineto 0 bb 2 mul neg rlineto closepath hflg halo fill } def } if
  case 8 eq { /currentmark {} def } if
  case 9 eq { /currentmark { currentpoint .5 0 360 arc hflg halo fill } def } if
  case 10 eq { /currentmark { currentpoint 1 0 360 arc hflg halo fill } def } if
  case 11 eq { /currentmark { currentpoint 1.5 0 360 arc hflg halo fill } def } if
  case 12 eq { /currentmark { currentpoint 2 0 360 newpath arc hflg halo stroke } def } if
  case 13 eq { /currentmark { currentpoint 2.5 0 360 newpath arc hflg halo stroke } def } if
  case 14 eq { /currentmark { gsave currentpoint 2 0 360 arc hflg halo fill grestore 2 parkhouse } def } if
  case 15 eq { /currentmark { gsave currentpoint 3.5 0 360 arc hflg halo fill grestore 3.5 parkhouse } def } if
  case 16 eq { /currentmark { /bb 2.5 1.5 mul def bb neg 0 rlineto hflg halo stroke} def } if
  case 17 eq { /currentmark { /bb 2.5 1.5 mul def bb 0 rlineto hflg halo stroke} def } if
  case 18 eq { /currentmark { /bb 2.5 1.5 mul def 0 bb rlineto hflg halo stroke} def } if
  case 19 eq { /currentmark { /bb 2.5 1.5 mul def 0 bb neg rlineto hflg halo stroke} def } if
  case 20 eq { /currentmark { /bb 2.5 def bb neg 0 rmoveto bb 2 mul 0 rlineto hflg halo stroke} def } if
  case 21 eq { /currentmark { /bb 2.5 def 0 bb neg rmoveto 0 bb 2 mul rlineto hflg halo stroke} def } if
  case 22 ge { case custmark } if } def";
    /// <summary>
    /// Monochrome setpattern. Cases 1 to 8 fill with fixed grey levels. Cases 9 to 14 fill white,
    /// clip to the path and stroke hatching lines whose spacing is multiplied by patscale. Case 15
    /// fills with GREY, the level the base setcolour picks, and 16 or more fall back to a mid grey.
    /// </summary>
    string _chpatt = @"/patscale 1 def /AddWhite { 1 add 1 exch div 1 exch sub setgray } def
/setpattern { /case exch def 
 case 0 eq { /currentpatn {} def } if
 case 1 eq { /currentpatn { .98 setgray fill } def } if
 case 2 eq { /currentpatn { .9 setgray fill } def } if
 case 3 eq { /currentpatn { .8 setgray fill } def } if
 case 4 eq { /currentpatn { .65 setgray fill } def } if
 case 5 eq { /currentpatn { .5 setgray fill } def } if
 case 6 eq { /currentpatn { .4 setgray fill } def } if
 case 7 eq { /currentpatn { .2 setgray fill } def } if
 case 8 eq { /currentpatn { 1.0 setgray fill } def } if
 case 9 eq { /currentpatn { gsave 1 setgray fill grestore clip newpath 0.2 setlinewidth [] 0 setdash 0 6 patscale mul 600 { -60 moveto -240 360 rlineto } for stroke } def } if
 case 10 eq { /currentpatn { gsave 1 setgray fill grestore clip newpath 0.2 setlinewidth [] 0 setdash -240 6 patscale mul 366 { -60 moveto 240 360 rlineto } for stroke } def } if
 case 11 eq { /currentpatn { gsave 1 setgray fill grestore clip newpath 0.2 setlinewidth [] 0 setdash -240 8 patscale mul 366 { -60 moveto 240 360 rlineto } for 0 8 patscale mul 600 { -60 moveto -240 360 rlineto } for stroke } def } if
 case 12 eq { /currentpatn { gsave 1 setgray fill grestore clip newpath 0.2 setlinewidth [] 0 setdash -60 5 patscale mul 300 { 0 exch moveto 400 0 rlineto } for stroke } def } if
 case 13 eq{ /currentpatn { gsave 1 setgray fill grestore clip newpath 0.2 setlinewidth [] 0 setdash 0 5 patscale mul 400 { -60 moveto 0 360 rlineto } for stroke } def } if
 case 14 eq{ /currentpatn { gsave 1 setgray fill grestore clip newpath 0.2 setlinewidth [] 0 setdash 0 6 patscale mul 400 { -60 moveto 0 360 rlineto } for -60 6 patscale mul 360 { 0 exch moveto 400 0 rlineto } for stroke } def } if
 case 15 eq { /currentpatn { GREY setgray fill } def } if
 case 16 ge { /currentpatn { .65 setgray fill } def } if } def";
    /// <summary>
    /// Colour patterns. AddWhite moves each RGB component toward white as (C + parts)/(parts + 1),
    /// so parts 3 turns GREEN 0 into 0.75, and DivBlack lightens CMYK by dividing the inks. Cases 1
    /// to 7 are tints, 8 uses the background colour, 9 to 14 hatch over it, and 15 fills even-odd.
    /// Cases 24 to 33 draw axial shfill gradients (a LanguageLevel 3 operator) across ax1 ay1 ax2
    /// ay2, and 34 to 39 draw radial ones sized by calcwh. rect, roundrect, pB or catgradient set
    /// that box.
    /// </summary>
    string _chpattrgb = @"/patscale 1 def /ax1 0 def /ay1 0 def /ax2 0 def /ay2 0 def /axmix 3 def
/AddWhite { /parts exch def /mix parts 1 add def
            /blue BLUE parts add mix div def /green GREEN parts add mix div def /red RED parts add mix div def red green blue setrgbcolor } def
/DivBlack { /fac exch def /cyan CYAN fac div def /magenta MAGENTA fac div def /yellow YELLOW fac div def /black BLACK fac fac mul div def
            cyan magenta yellow black setcmykcolor } def
/calcwh { /w ax2 ax1 sub def /h ay2 ay1 sub def w h gt { /rad1 w 0.04 mul def /rad2 w 0.5 mul def } { /rad1 h 0.04 mul def /rad2 h 0.5 mul def } ifelse } def
/axialfill { /power exch def /axial exch def
             fillcmyk 1 eq { axmix DivBlack clip << /ShadingType 2 /ColorSpace /DeviceCMYK /Coords axial /Function << /FunctionType 2
                             /Domain [0 1] /C0 [ cyan magenta yellow black ] /C1 [ CYAN MAGENTA YELLOW BLACK ] /N power >> >> shfill } {
                           axmix AddWhite clip << /ShadingType 2 /ColorSpace /DeviceRGB /Coords axial /Function << /FunctionType 2
                             /Domain [0 1] /C0 [ red green blue ] /C1 [ RED GREEN BLUE ] /N power >> >> shfill } ifelse } def
/radialfill { /power exch def /radial exch def
              fillcmyk 1 eq { axmix DivBlack clip << /ShadingType 3 /ColorSpace /DeviceCMYK /Extend [true true] /Coords radial /Function << /FunctionType 2
                              /Domain [0 1] /C0 [ cyan magenta yellow black ] /C1 [ CYAN MAGENTA YELLOW BLACK ] /N power >> >> shfill } {
                            axmix AddWhite clip << /ShadingType 3 /ColorSpace /DeviceRGB /Extend [true true] /Coords radial /Function << /FunctionType 2
                              /Domain [0 1] /C0 [ red green blue ] /C1 [ RED GREEN BLUE ] /N power >> >> shfill } ifelse  } def
/bgfill { bgcolour bgcmyk setcolour eofill } def
/setpattern { /case exch def 
 case 0 eq { /currentpatn {} def } if
 case 1 eq { /currentpatn { 5 AddWhite eofill } def } if
 case 2 eq { /currentpatn { 3 AddWhite eofill } def } if
 case 3 eq { /currentpatn { 2 AddWhite eofill } def } if
 case 4 eq { /currentpatn { 1.2 AddWhite eofill } def } if
 case 5 eq { /currentpatn { 0.8 AddWhite eofill } def } if
 case 6 eq { /currentpatn { 0.5 AddWhite eofill } def } if
 case 7 eq { /currentpatn { 0.2 AddWhite eofill } def } if
 case 8 eq { /currentpatn { bgfill } def } if
 case 9 eq { /currentpatn { gsave bgfill grestore clip newpath 0.2 setlinewidth [] 0 setdash 0 6 patscale mul 600 { -60 moveto -240 360 rlineto } for stroke initclip } def } if
 case 10 eq { /currentpatn { gsave bgfill grestore clip newpath 0.2 setlinewidth [] 0 setdash -240 6 patscale mul 366 { -60 moveto 240 360 rlineto } for stroke initclip } def } if
 case 11 eq { /currentpatn { gsave bgfill grestore clip newpath 0.2 setlinewidth [] 0 setdash -240 8 patscale mul 366 { -60 moveto 240 360 rlineto } for 0 8 patscale mul 600 { -60 moveto -240 360 rlineto } for stroke initclip } def } if
 case 12 eq { /currentpatn { gsave bgfill grestore clip newpath 0.2 setlinewidth [] 0 setdash -60 5 patscale mul 300 { 0 exch moveto 400 0 rlineto } for stroke initclip } def } if
 case 13 eq{ /currentpatn { gsave bgfill grestore clip newpath 0.2 setlinewidth [] 0 setdash 0 5 patscale mul 400 { -60 moveto 0 360 rlineto } for stroke initclip } def } if
 case 14 eq{ /currentpatn { gsave bgfill grestore clip newpath 0.2 setlinewidth [] 0 setdash 0 6 patscale mul 400 { -60 moveto 0 360 rlineto } for -60 6 patscale mul 360 { 0 exch moveto 400 0 rlineto } for stroke initclip } def } if
 case 15 eq { /currentpatn { eofill } def } if
 case 24 eq { /currentpatn { [ax1 ay2 ax2 ay1] 1 axialfill } def } if
 case 25 eq { /currentpatn { [ax1 ay1 ax2 ay1] 1 axialfill } def } if
 case 26 eq { /currentpatn { [ax1 ay1 ax2 ay2] 1 axialfill } def } if
 case 27 eq { /currentpatn { [ax1 ay1 ax1 ay2] 1 axialfill } def } if
 case 28 eq { /currentpatn { [ax2 ay1 ax1 ay2] 1 axialfill } def } if
 case 29 eq { /currentpatn { [ax2 ay1 ax1 ay1] 1 axialfill } def } if
 case 30 eq { /currentpatn { [ax2 ay2 ax1 ay1] 1 axialfill } def } if
 case 31 eq { /currentpatn { [ax1 ay2 ax1 ay1] 1 axialfill } def } if
 case 32 eq { /currentpatn { [ax1 ay1 ay2 add 0.5 mul ax1 ay1] 2 axialfill [ax1 ay1 ay2 add 0.5 mul ax1 ay2] 2 axialfill} def } if
 case 33 eq { /currentpatn { [ax1 ax2 add 0.5 mul ay1 ax1 ay1] 2 axialfill [ax1 ax2 add 0.5 mul ay1 ax2 ay1] 2 axialfill} def } if
 case 34 eq { /currentpatn { calcwh /ax1 ax1 w 0.5 mul add def /ay1 ay1 h 0.5 mul add def [ax1 ay1 rad1 ax1 ay1 rad2 ] 2 radialfill} def } if
 case 35 eq { /currentpatn { calcwh /ax2 ax1 w 0.5 mul add def /ay2 ay1 h 0.5 mul add def /ax1 ax1 w 0.5 mul add def /ay1 ay1 h 0.2 mul add def [ax1 ay1 rad1 ax2 ay2 rad2 ] 1 radialfill} def } if
 case 36 eq { /currentpatn { calcwh /ax2 ax1 w 0.5 mul add def /ay2 ay1 h 0.5 mul add def /ax1 ax1 w 0.2 mul add def /ay1 ay1 h 0.8 mul add def [ax1 ay1 rad1 ax2 ay2 rad2 ] 1 radialfill} def } if
 case 37 eq { /currentpatn { calcwh /ax2 ax1 w 0.5 mul add def /ay2 ay1 h 0.5 mul add def /ax1 ax1 w 0.2 mul add def /ay1 ay1 h 0.2 mul add def [ax1 ay1 rad1 ax2 ay2 rad2 ] 1 radialfill} def } if
 case 38 eq { /currentpatn { calcwh /ax2 ax1 w 0.5 mul add def /ay2 ay1 h 0.5 mul add def /ax1 ax1 w 0.8 mul add def /ay1 ay1 h 0.2 mul add def [ax1 ay1 rad1 ax2 ay2 rad2 ] 1 radialfill} def } if
 case 39 eq { /currentpatn { calcwh /ax2 ax1 w 0.5 mul add def /ay2 ay1 h 0.5 mul add def /ax1 ax1 w 0.8 mul add def /ay1 ay1 h 0.8 mul add def [ax1 ay1 rad1 ax2 ay2 rad2 ] 1 radialfill} def } if } def";
    /// <summary>
    /// Colour prologue. Its setcolour takes a value and a flag. Flag 1 unpacks the value in base
    /// 101, so ((c·101 + m)·101 + y)·101 + k gives CYAN c, MAGENTA m, YELLOW y and BLACK k out of
    /// 100. Flag 0 splits a 24-bit value into RED, GREEN and BLUE. AddWhite and DivBlack lighten
    /// these stored components, and clearing fontok makes the next text set its own colour again.
    /// Its parkhouse draws a radial highlight with radialfill.
    /// </summary>
    string _chrgb = @"/parkhouse { /radius exch def /axmix 12 def currentpoint /ay1 exch def /ax1 exch def /ax2 ax1 radius sub def /ay2 ay1 def /ax1 ax1 radius 1.5 mul sub def
           /ay1 ay1 radius 0.5 mul add def [ax1 ay1 radius 0.1 mul ax2 ay2 radius 1.2 mul ] 0.75 radialfill } def
/setcolour { 1 eq { /cmyk exch def /BLACK cmyk 101 mod 100 div def /cmyk cmyk 101 idiv def /YELLOW cmyk 101 mod 100 div def /cmyk cmyk 101 idiv def 
                    /MAGENTA cmyk 101 mod 100 div def /cmyk cmyk 101 idiv def /CYAN cmyk 100 div def CYAN MAGENTA YELLOW BLACK setcmykcolor } {
                    /rgb exch def /BLUE rgb 256 mod 255 div def /rgb rgb 256 idiv def /GREEN rgb 256 mod 255 div def /rgb rgb 256 idiv def /RED rgb 255 div def
                    RED GREEN BLUE setrgbcolor } ifelse /fontok 0 def }
def /setpattern { /case exch def 
 case 0 eq { /currentpatn {} def } if
 case 15 eq { /currentpatn { eofill } def } if } def";
    /// <summary>
    /// Written after %%Creator:; SetCreator replaces it, and InitGlobals does not touch it, so a
    /// custom name lasts across PS calls.
    /// </summary>
    string _creator = "Garvirel EPS engine";
    /// <summary>
    /// Wincode builds a new font from a base font. It copies every entry except FID and gives the
    /// copy its own Encoding array, so the base font is left as it was. It then stores each
    /// code/glyph-name pair from the vector into that array and defines the font under the new
    /// name. Winvec holds such pairs for codes 128 to 255. header calls Wincode once for each name
    /// in _fontps to make the '-Win' fonts.
    /// </summary>
    string _fontrecode = @"/Windict 12 dict def /Wincode { Windict begin /newcodes exch def /newfontname exch def /basefontname exch def /basefontdict basefontname findfont def /newfont basefontdict maxlength dict def basefontdict { exch dup /FID ne { dup /Encoding eq 
 { exch dup length array copy newfont 3 1 roll put } { exch newfont 3 1 roll put } ifelse } {pop pop} ifelse } forall newfont /FontName newfontname put
 newcodes aload pop newcodes length 2 idiv { newfont /Encoding get 3 1 roll put } repeat newfontname newfont definefont pop end } def
/Winvec [ 128 /Euro 130 /quotesinglbase 132 /quotedblbase 133 /ellipsis 134 /dagger 135 /daggerdbl 136 /circumflex 137 /perthousand
 138 /Scaron 139 /guilsinglleft 140 /OE 142 /Zcaron 145 /quoteleft 146 /quoteright 147 /quotedblleft 148 /quotedblright 149 /bullet 150 /endash 151 /emdash 153 /trademark
 154 /scaron 155 /guilsinglright 156 /oe 158 /zcaron 159 /Ydieresis 161 /exclamdown 162 /cent 163 /sterling 164 /currency 165 /yen 166
 /brokenbar 167 /section 168 /dieresis 169 /copyright 170 /ordfeminine 171 /guillemotleft 172 /logicalnot 173 /hyphen 174 /registered 175 /macron 176 /ring
 177 /plusminus 178 /twosuperior 179 /threesuperior 180 /acute 181 /mu 182 /paragraph 183 /periodcentered 184 /cedilla 185 /onesuperior 186 /ordmasculine 187 /guillemotright 188 /onequarter 189 /onehalf
 190 /threequarters 191 /questiondown 192 /Agrave 193 /Aacute 194 /Acircumflex 195 /Atilde 196 /Adieresis 197 /Aring 198 /AE
 199 /Ccedilla 200 /Egrave 201 /Eacute 202 /Ecircumflex 203 /Edieresis 204 /Igrave 205 /Iacute 206 /Icircumflex 207 /Idieresis 208 /Eth 209 /Ntilde 210 /Ograve 211 /Oacute 212 /Ocircumflex 213 /Otilde 214 /Odieresis 215 /multiply 216 /Oslash
 217 /Ugrave 218 /Uacute 219 /Ucircumflex 220 /Udieresis 221 /Yacute 222 /Thorn 223 /germandbls 224 /agrave 225 /aacute 226 /acircumflex 227 /atilde 228 /adieresis 229 /aring 230 /ae 231 /ccedilla 232 /egrave 233 /eacute 234 /ecircumflex
 235 /edieresis 236 /igrave 237 /iacute 238 /icircumflex 239 /idieresis 240 /eth 241 /ntilde 242 /ograve 243 /oacute 244 /ocircumflex 245 /otilde 246 /odieresis 247 /divide 248 /oslash 249 /ugrave 250 /uacute 251 /ucircumflex 252 /udieresis
 253 /yacute 254 /thorn 255 /ydieresis ] def";
    /// <summary>
    /// Code points that ToOctal sends to the Symbol font; the entry at the same position in
    /// _mathoctal is the character code to use there.
    /// </summary>
    int[] _mathdec = new int[] {
       913, 914, 915, 916, 917, 918, 919, 920, 921, 922, 923, 924, 925, 926, 927, 928, 929, 931, 932, 933, 934, 935, 936, 937, 945, 946, 947, 948, 949, 950,
       951, 952, 953, 954, 955, 956, 957, 958, 959, 960, 961, 962, 963, 964, 965, 966, 967, 968, 969, 977, 978, 8242, 8243, 8254, 8260, 8472, 8465, 8476,
       8501, 8592, 8593, 8594, 8595, 8596, 8656, 8657, 8658, 8659, 8660, 8704, 8706, 8707, 8709, 8711, 8712, 8713, 8715, 8719, 8721, 8722, 8727, 8730, 8733, 8734, 8736, 8743, 8744,
       8745, 8746, 8747, 8756, 8764, 8773, 8776, 8800, 8801, 8804, 8805, 8834, 8835, 8836, 8838, 8839, 8853, 8855, 8869, 8901, 9001, 9674, 9824, 9827, 9829, 9830 };
    /// <summary>
    /// Each value is an octal code written with its octal digits as a decimal int. ToOctal formats
    /// it as three digits after a backslash, so 101 becomes the escape \101. This array must keep
    /// the same length and order as _mathdec.
    /// </summary>
    int[] _mathoctal = new int[] {
       101, 102, 107, 104, 105, 132, 110, 121, 111, 113, 114, 115, 116, 130, 117, 120, 122, 123, 124, 125, 106, 103, 131, 127, 141, 142, 147, 144, 145, 172, 150, 161, 
       151, 153, 154, 155, 156, 170, 157, 160, 162, 126, 163, 164, 165, 146, 143,171, 167, 112, 241, 242, 262, 140, 244, 303, 301, 302, 300, 254, 255, 256, 257, 253, 334, 335, 336,
       337, 333, 42, 266, 44, 306, 321, 316, 317, 47, 325, 345, 55, 52, 326, 265, 245, 320, 331, 332, 307, 310, 362, 134, 176, 100, 273, 271, 272, 243, 263, 314, 311,
       313, 315, 312, 305, 304, 136, 327, 341, 340, 252, 247, 251, 250 };

    /// <summary>
    /// Writes data[i] into target at the 1-based position inx[i]. inx and data must be the same
    /// length; target is changed in place, while data is what is returned.
    /// </summary>
    char[] VectorAmend(char[] target, int[] inx, char[] data) { for( int i = 0; i < inx.Length; i++ ) target[inx[i]-1] = data[i]; return data; }

    /// <summary>
    /// Replaces each character of target whose mask entry is true and passes the new string back
    /// through ref. The mask is read by position, so it must not be longer than target.
    /// </summary>
    char StringMask(ref string target, bool[] mask, char data) {
      char[] worker = target.ToCharArray();
      for( int i = 0; i < mask.Length; i++) if(mask[i]) worker[i] = data;
      target = new string(worker);
      return data; }

    /// <summary>
    /// Single-character form: writes data at every 1-based position in inx, as fixparens does to
    /// place backslashes.
    /// </summary>
    char VectorAmend(char[] target, int[] inx, char data) { for( int i = 0; i < inx.Length; i++ ) target[inx[i]-1] = data; return data; }

    /// <summary>
    /// True when any element of larg is greater than rarg; shade uses it to test whether a gradient
    /// box has been stored.
    /// </summary>
    bool OrDotGT(double[] larg, int rarg) { return SharpArrays.OrReduce(SharpArrays.GT(larg,rarg)); }

    /// <summary>
    /// Sets every element of target to data; elided is not read, and shade passes null for it.
    /// </summary>
    int VectorAmendFill(double[] target, int[] elided, int data) { for( int i = 0; i < target.Length; i++ )  
                                                                       target[i] = data;
                                                                   return data; }
    /// <summary>
    /// Box saved by understone for the next shade; shade writes it through catgradient once and
    /// then zeroes it.
    /// </summary>
    double[] gradientbox;
    /// <summary>
    /// Fill id from the last setpattern; catgradient writes gradient bounds only while it lies in
    /// 24 to 39.
    /// </summary>
    int currfill;

    /// <summary>
    /// Fills the tables with the same defaults that PS restores before and after each run.
    /// </summary>
    public EpsWriter() { InitGlobals(); _creator = "Garvirel EPS engine"; }

    /// <summary>
    /// Copies the fixed slots PAGE[2] to PAGE[45] into fields. The slot order is the contract with
    /// whatever builds PAGE, and a non-null slot of another type makes its cast throw
    /// InvalidCastException.
    /// </summary>
    private void CreateGlobals(ArrayList PAGE) {
      // Both names share one array here; setmediabox later gives pagebbx a copy, which keeps
      // defbbx as the document box.
      pagebbx = defbbx = (double[])PAGE[2];
      title = (string)PAGE[3];
      _fid = (int[])PAGE[4];
      _fminx = (int[])PAGE[5];
      _fontname = (string[])PAGE[6];
      _fontstyle = (int[])PAGE[7];
      _fontdecor = (int[])PAGE[8];
      _fontps = (string[])PAGE[9];
      _dashid = (int[])PAGE[10];
      _dashdef = (double[][])PAGE[11];
      _dashpen = (Pen[])PAGE[12];
      _markid = (int[])PAGE[13];
      _markdef = (string[])PAGE[14];
      _markimage = (Image[])PAGE[15];
      _nibid = (int[])PAGE[16];
      _nibdef = (string[])PAGE[17];
      _tileid = (int[])PAGE[18];
      _tileurl = (string[])PAGE[19];
      _tilebrush = (Brush[])PAGE[20];
      _bkmk = (string[])PAGE[21];    
      _bkmklvl = (int[])PAGE[22];
      _bkmkopen = (bool[])PAGE[23];
      _bkmkpg = (int[])PAGE[24];
      _bkmkxyz = (string[])PAGE[25];
      _hintkey = (string[])PAGE[26];
      _hintrc = (int[][])PAGE[27];
      string[][] msg = (string[][])PAGE[28];
      // The message tables are copied with Array.Clone, a shallow copy: the outer arrays are new,
      // but the inner string arrays are the ones held in PAGE.
      _hint = (string[][])msg.Clone();
      _hrefkey = (string[])PAGE[29];
      _hrefrc = (int[][])PAGE[30]; msg = (string[][])PAGE[31]; _href = (string[][])msg.Clone();
      _tipkey = (string[])PAGE[32]; _tiprc = (int[][])PAGE[33]; msg = (string[][])PAGE[34]; _tip = (string[][])msg.Clone();
      _jskey = (string[])PAGE[35]; _jsrc = (int[][])PAGE[36]; msg = (string[][])PAGE[37]; _jsprp = (string[][])msg.Clone(); msg = (string[][])PAGE[38]; _jsval = (string[][])msg.Clone();
      _include = (string)PAGE[39]; _backend = (string)PAGE[40];
      _mfids = (int[])PAGE[41];
      _metrics = (int[][])PAGE[42];
      _subset = (string[])PAGE[43];
      _markids = (int[])PAGE[44];
      _fillids = (int[])PAGE[45]; }

    /// <summary>
    /// PAGE[0] is the page count and PAGE[1] the page boundary table. CreateGlobals reads the fixed
    /// slots after them, and the command records fill the rest.
    /// </summary>
    private void ExecutePS(ArrayList PAGE) { int pages = (int)PAGE[0]; int[] pgs = (int[])PAGE[1];
                                             CreateGlobals(PAGE);

      // Header and prolog go out before any page, because the page records call procedures that
      // the prolog defines.
      header( pages );
      
      int b, c, e; int k, m, n, p, q, r, s;
      string cmd;
      // pgs holds pages + 1 boundaries. Page i runs from slot pgs[i-1] + 1 up to, but not
      // including, slot pgs[i]. With pgs = {46, 300}, page 1 covers slots 47 to 299.
      for( int i10 = 1; i10 <= pages; i10++ ) { c = (1 + pgs[(i10)-1]); e = pgs[(i10)]; 
          b = c;
          while( b < e ) { cmd = (string)PAGE[b-1]; m = (int)PAGE[(b+1)-1]; 
              k = b + 2; n = b + 3; p = b + 4; q = b + 5; r = b + 6; s = b + 7;  

              switch (cmd) {

                // Comment records are written as PostScript comments, not drawing commands.
                case "%%"             :
                                        comment( (string)PAGE[(k)-1] );


                  break;

                // setbbx only records the page box, and initpage writes it. So a setbbx record
                // must come before the page's initpage record to change that page's comments.
                case "setbbx"             :
                                        setmediabox( (double[])PAGE[(k)-1] );


                  break;

                case "sethtmparser"             :
                                        sethtmparser( (bool)PAGE[(k)-1] );


                  break;

                case "bitmap"             :
                                        bitmap( (Bitmap)PAGE[(k)-1], (string)PAGE[(n)-1], (string)PAGE[(p)-1], (double[])PAGE[(q)-1], (bool)PAGE[(r)-1] );


                  break;

                case "circle"             :
                                        circle( (double)PAGE[(k)-1], (double)PAGE[(n)-1], (double)PAGE[(p)-1] );


                  break;

                case "closepath"             :
                                        closepath();


                  break;

                case "cshow"             :
                                        cshow( (string)PAGE[(k)-1] );


                  break;

                case "curveto"             :
                                        curveto( (double[])PAGE[(k)-1] );


                  break;

                case "endseries"             :
                                        endseries();


                  break;

                case "grestore"             :
                                        grestore();


                  break;

                case "gsave"             :
                                        gsave();


                  break;

                case "hGrid"             :
                                        hGrid( (double[])PAGE[(k)-1], (double)PAGE[(n)-1], (double)PAGE[(p)-1] );


                  break;

                // The page number passed is the loop counter, not a value from the record, so
                // %%Page numbering follows the order of pages in pgs.
                case "initpage"             :
                                        initpage( (int)PAGE[(k)-1], (string)PAGE[(n)-1], i10 );


                  break;

                case "javaprologue"             :
                                        javaprologue( (string[])PAGE[(k)-1] );


                  break;

                // The short and long spellings of moveto, lineto, rmoveto and rlineto all reach
                // the same abbreviated prolog procedure.
                case "L"             :
                case "lineto"             :
                                        L( (double[])PAGE[(k)-1] );


                  break;

                case "logseries"             :
                                        logseries( (bool)PAGE[(k)-1] );


                  break;

                case "multibox"             :
                                        multibox( (string)PAGE[(k)-1], (int)PAGE[(n)-1], (double[,])PAGE[(p)-1] );


                  break;

                case "newpath"             :
                                        newpath();


                  break;

                case "pshow"             :
                                        pshow( (string)PAGE[(k)-1], (double)PAGE[(n)-1], (int)PAGE[(p)-1], (double)PAGE[(q)-1] );


                  break;

                case "ptxt"             :
                                        ptxt( (string[])PAGE[(k)-1], (double[,])PAGE[(n)-1], (double)PAGE[(p)-1], (int)PAGE[(q)-1], (double)PAGE[(r)-1] );


                  break;

                case "pB"             :
                                        pB( (double[,])PAGE[(k)-1] );


                  break;

                case "pL"             :
                                        pL( (double[,])PAGE[(k)-1] );


                  break;

                case "pM"             :
                                        pM( (double[,])PAGE[(k)-1] );


                  break;

                case "pT"             :
                                        pT( (double[,])PAGE[(k)-1] );


                  break;

                case "pTile"             :
                                        pTile( (double[,])PAGE[(k)-1] );


                  break;

                case "rotate"             :
                                        rotate( (double)PAGE[(k)-1] );


                  break;

                case "rL"             :
                case "rlineto"             :
                                        rL( (double[])PAGE[(k)-1] );


                  break;

                case "rshow"             :
                                        rshow( (string)PAGE[(k)-1] );


                  break;

                case "rM"             :
                case "rmoveto"             :
                                        rM( (double[])PAGE[(k)-1] );


                  break;

                case "scale"             :
                                        scale( (double[])PAGE[(k)-1] );


                  break;

                case "setbackground"             :
                                        setbackground( (int)PAGE[(k)-1], (Color)PAGE[(n)-1] );


                  break;

                case "setcliprect"             :
                                        setcliprect( (double[])PAGE[(k)-1] );


                  break;

                case "setclipoff"             :
                                        setclipoff();


                  break;

                case "setcolour"             :
                                        setcolour( (Color)PAGE[(k)-1] );


                  break;

                case "setcrisp"             :
                                        setcrisp( (bool)PAGE[(k)-1] );


                  break;

                case "setsquare"             :
                                        setsquare( (bool)PAGE[(k)-1] );


                  break;

                case "seteffect"             :
                                        seteffect( (int[])PAGE[(k)-1] );


                  break;

                case "setlinestyle"             :
                                        setlinestyle( (int)PAGE[(k)-1] );


                  break;

                case "setlinewidth"             :
                                        setlinewidth( (double)PAGE[(k)-1] );


                  break;

                case "setmarker"             :
                                        setmarker( (int)PAGE[(k)-1], (bool)PAGE[(n)-1] );


                  break;

                case "setpattern"             :
                                        setpattern( (int)PAGE[(k)-1] );


                  break;

                case "setseries"             :
                                        setseries( (string)PAGE[(k)-1], (int)PAGE[(n)-1], (int)PAGE[(p)-1], (int)PAGE[(q)-1], (int)PAGE[(r)-1] );


                  break;

                case "setpencolour"             :
                                        setpencolour( (Color)PAGE[(k)-1] );


                  break;

                case "setshadow"             :
                                        setshadow( (double)PAGE[(k)-1], (double)PAGE[(n)-1], (double)PAGE[(p)-1] );


                  break;

                case "settext"             :
                                        settext( (Color)PAGE[(k)-1], (double)PAGE[(n)-1], (int)PAGE[(p)-1] );


                  break;

                case "shade"             :
                                        shade();


                  break;

                case "show"             :
                                        show( (string)PAGE[(k)-1] );


                  break;

                case "showpage"             :
                                        showpage();


                  break;

                case "show3D"             :
                                        show3D( (string)PAGE[(k)-1], (double)PAGE[(n)-1], (double)PAGE[(p)-1], (double)PAGE[(q)-1], (double)PAGE[(r)-1] );


                  break;

                case "stroke"             :
                                        stroke();


                  break;

                case "translate"             :
                                        translate( (double[])PAGE[(k)-1] );


                  break;

                case "understone"             :
                                        understone( (string)PAGE[(k)-1], (int)PAGE[(n)-1], (double[])PAGE[(p)-1] );


                  break;

                case "vshow"             :
                                        vshow( (string)PAGE[(k)-1], (double)PAGE[(n)-1], (int)PAGE[(p)-1], (double)PAGE[(q)-1] );


                  break;

                case "vGrid"             :
                                        vGrid( (double[])PAGE[(k)-1], (double)PAGE[(n)-1], (double)PAGE[(p)-1] );


                  break;

                case "wedge"             :
                                        wedge( (double)PAGE[(k)-1], (double)PAGE[(n)-1], (double)PAGE[(p)-1], (double)PAGE[(q)-1], (double)PAGE[(r)-1], (bool)PAGE[(s)-1] );


                  break;

                case "Box"             :
                                        Box( (double[])PAGE[(k)-1] );


                  break;

                case "Flowbox"             :
                                        Flowbox( (double[])PAGE[(k)-1], (double)PAGE[(n)-1], (bool)PAGE[(p)-1] );


                  break;

                case "M"             :
                case "moveto"             :
                                        M( (double[])PAGE[(k)-1] );


                  break;

                case "HTMClear"             :
                                        HTMClear();


                  break;

                case "HTMWidth"             :
                                        HTMWidth( (string)PAGE[(k)-1] );


                  break;

                case "HTMAlign"             :
                                        HTMAlign( (double)PAGE[(k)-1] );


                  break;

                              // An unknown name is only logged; b still advances by m, so the rest
                              // of the page is processed.
                              default :
                              Log("*** ExecutePS found an unknown token {"+cmd+"} with token counter = "+m.ToString());
                              break;
              }

             // Skips the name, count and arguments of the record just handled.
             b += m;
          } }

      // The trailer follows the last page and closes the prolog dictionary opened in the header.
      trailer();  }

    /// <summary>
    /// Translates a marker path script into PostScript relative path operators, multiplying every
    /// number by scale. The script is a series of command words, each followed by numbers. The path
    /// ends with the paint operator given, or with stroke when there is none. For '{ l 10 0 0 10 F
    /// }' at scale 2 the result is '20 0 rlineto 0 20 rlineto' followed by fill.
    /// </summary>
    private string ExecutePath(double scale, string minipath) { 
      minipath = SharpArrays.Without(minipath,"{}");
      minipath = @" " + minipath + @" ";
      minipath = ExecutePath_d1(minipath);

      // Marks each space whose next character is a letter. uc makes lower-case command letters
      // count too, and Rotate(1, ...) lines the letter test for position i+1 up with position i.
      // Each marked space starts a new part.
      bool[] _d2 = SharpArrays.And(SharpArrays.EQ(minipath,' '), SharpArrays.Rotate(1, SharpArrays.MemberOf(uc(minipath), @"ABCDEFGHIJKLMNOPQRSTUVWXYZ")));
      // Each part holds a leading space, one command word and that word's numbers.
      string[] parts = SharpArrays.PartitionedEnclose(_d2,minipath);
      int n;
      string cmd; string num; double[] pts;
      string outp = @""; bool done = false;

      // n-1 is the length of the leading space plus the command word, ended by the first digit,
      // sign, point or space after the first character. For ' rL 3 4', n is 4, so cmd is ' rL' and
      // num is ' 3 4'.
      foreach(string part in parts) { n = 1 + SharpArrays.IndexOf(SharpArrays.MemberOf(SharpArrays.Drop(1,part)," 1234567890-."), 1);
                              cmd = SharpArrays.Take(n-1,part);
                              num = SharpArrays.Drop(n-1,part);
                              // Numbers are scaled here, so every fragment below is already in
                              // output units.
                              pts = SharpArrays.Times(scale, SharpArrays.FixInput(num));
      // Spaces are removed and one is appended, so ' rL' becomes 'rL '. The case labels carry that
      // trailing space and are case-sensitive: 'm' and 'rM' match, but 'M' falls to the default.
      cmd = SharpArrays.Without(cmd,' ') + ' ';
      switch(cmd) {

        case @"m " :
        // All of the part's numbers are written to a single rmoveto.
        case @"rM " : outp += path_rM(pts);
                      break;

        case @"l " :
        // Numbers are taken two at a time while at least two remain, and an odd last number is
        // dropped; 'l 1 2 3 4' gives two rlineto operators.
        case @"rL " : while( 1 < pts.Length ) { outp += path_rL(SharpArrays.Take(2,pts)); pts = SharpArrays.Drop(2,pts); }
                      break;

        // h writes one rlineto from the first two numbers, and v one from the last two.
        case @"h " : outp += path_rL(SharpArrays.Take(2,pts));
                      break;

        case @"v " : outp += path_rL(SharpArrays.Take(-2,pts));
                      break;

        // Each group of six numbers becomes one rcurveto; fewer than six left over are dropped.
        case @"c " : while( 5 < pts.Length ) { outp += path_rC(SharpArrays.Take(6,pts)); pts = SharpArrays.Drop(6,pts); }
                      break;

        case @"z " :
        case @"Z " :
        case "closepath " : outp += path_rZ(pts);
                      break;

        case @"S " :
        // A paint operator sets done; parts after it are still translated.
        case @"stroke " : outp += path_stroke; done = true;
                      break;

        case @"F " :
        case @"fill " : outp += path_fill; done = true;
                      break;

        case @"B " :
        case @"shade " : outp += path_shade; done = true;
                      break;

        default : Log(" Path token not handled - "+cmd);
                      break;
      } }
      // A script with no paint operator is stroked.
      if( !done ) outp += path_stroke;
      return outp; }

    /// <summary>
    /// Removes the first space of each pair of adjacent spaces, so a run of spaces shrinks to one:
    /// 'a   b' becomes 'a b'.
    /// </summary>
    private string ExecutePath_d1(string omega) { return SharpArrays.Compress(SharpArrays.Not(SharpArrays.Find("  ",omega)),omega); }
    private string path_rM(double[] omega) { return pfmt(omega) + " rmoveto "; }
    private string path_rL(double[] omega) { return pfmt(omega) + " rlineto "; }
    private string path_rC(double[] omega) { return pfmt(omega) + " rcurveto "; }
    private string path_rZ(double[] omega) { return " closepath "; }

    /// <summary>
    /// Writes the box, the corner radius and a 0/1 shadow flag. The prolog Flowbox first draws a
    /// grey copy offset by sox and soy when the flag is set, uses roundrect for a non-zero radius,
    /// fills with the current pattern, and strokes unless thickness is 0.
    /// </summary>
    private void Flowbox(double[] xyxy, double radius, bool shadow) { cat("[ "+pfmt(xyxy)+"] "+SharpArrays.Format(SharpArrays.Join(radius,SharpArrays.Promote(shadow)))+" Flowbox"); }

    /// <summary>
    /// Moves left by align times the width summed since HTMClear, so 0.5 centres a run of strings
    /// written piece by piece.
    /// </summary>
    private void HTMAlign(double align) { cat(align.ToString()+" HTMAlign"); }

    private void HTMClear() { cat("HTMClear"); }

    /// <summary>
    /// Adds the width of the escaped string in the current font to the running total in htmwidth.
    /// </summary>
    private void HTMWidth(string txt) { cat(fixparens(txt)+" HTMWidth"); }

    /// <summary>
    /// Resets most tables to empty or default values and the drawing fields to their starting
    /// values; PS calls it before and after a run.
    /// </summary>
    private void InitGlobals() { 
      cr = (char)13;
      lf = (char)10;
      // Take(4,1) gives 1 0 0 0, and reshaping that to 3×3 repeats it, so CTM becomes the identity
      // matrix.
      CTM = SharpArrays.Promote(SharpArrays.Reshape(new int[] { 3, 3 }, SharpArrays.Take(4,1)));
      CPT = new double[] { 0, 0 };
      PATH = @"";
      CFCOL = Color.Black;
      CBCOL = Color.White;
      CSCOL = Color.White;
      COPAQ = 1;
      CSTYLE = 1;
      CFILL = 15;
      CMARK = 1;
      CWIDTH = 1.2;
      CEFFECT = new int[] { };
      CCRISP = false;
      CROUND = true;
      GSTATE = new Stack();
      // Same offsets and depth as the sox, soy and sdepth defaults in the prolog.
      SHADOW = new double[] { 6, -6, 0.5 };
      // Default font table: four Times styles whose ids 1 to 4 map to the matching PostScript
      // names.
      _fid = new int[] { 1, 2, 3, 4 };
      _fminx = new int[] { 1, 2, 3, 4 };
      _fontname = new string[] { "Times New Roman", "Times New Roman", "Times New Roman", "Times New Roman" };
      _fontstyle = new int[] { 0, 1, 2, 3 };
      _fontdecor = new int[] { 0, 0, 0, 0 };
      _fontps = new string[] { "Times-Roman", "Times-Bold", "Times-Italic", "Times-BoldItalic" };
      _mfids = new int[] { };
      _metrics = new int[][] { };
      _markids = new int[] { };
      _fillids = new int[] { };
      _subset = new string[] { };
      _dashid = new int[] { };
      _dashdef =  new double[][] { };
      _markid = new int[] { };
      _markdef = new string[] { };
      _nibid = new int[] { };
      _nibdef = new string[] { };
      _tileid = new int[] { };
      _tileurl = new string[] { };
      _bkmk = new string[] { };
      _bkmklvl = new int[] { };
      _bkmkopen = new bool[] { };
      _bkmkpg = new int[] { };
      _bkmkxyz = new string[] { };
      _hintkey = new string[] { };
      _hintrc = new int[][] { };
      _hint = new string[][] { };
      _hrefkey = new string[] { };
      _hrefrc = new int[][] { };
      _href = new string[][] { };
      _tipkey = new string[] { };
      _tiprc = new int[][] { };
      _tip = new string[][] { };
      _jskey = new string[] { };
      _jsrc = new int[][] { };
      _jsprp = new string[][] { };
      _jsval = new string[][] { };
      _include = @"";
      loc_record = false;
      loc_key = @"(nochart)∘(noseries)";
      loc_inx = new int[] { };
      loc_jid = @"";
      _htmwidth = 0; }

    /// <summary>
    /// Writes the prolog's one-letter alias for lineto; M below does the same for moveto.
    /// </summary>
    private void L(double[] xy) { cat(pfmt(xy)+" L"); }

    /// <summary>
    /// Unsupported features and unknown tokens go to SharpArrays.Display with a fixed prefix; the
    /// EPS text is not changed.
    /// </summary>
    private void Log(string stuff) { SharpArrays.Display(@"Unsupported in EPS : "+stuff); }

    private void M(double[] xy) { cat(pfmt(xy)+" M"); }

    /// <summary>
    /// Shortens a title longer than 60 characters to its first 54 followed by ' ... '.
    /// </summary>
    private string MakeTitle(string title) { char[] a = SharpArrays.Ravel(title);
                                             if( 60 < SharpArrays.Rows(a) ) title = SharpArrays.Join(SharpArrays.Take(54,a),@" ... ");
                                             return title; }

    /// <summary>
    /// Blends a colour with white for the tint fills. pattern must be 1 to 7 to index the
    /// seven-entry weight table, and larger weights give paler results.
    /// </summary>
    private Color Mix(Color clr, int pattern) { int r; int[] rgb; double prop;
      prop = (new double[] { 18, 6, 3, 2,1.2, 0.5, 0.2 })[pattern-1];
      // Drops the alpha byte and splits the 24-bit value into red, green and blue with radix 256.
      r = (0xFFFFFF) & clr.ToArgb(); rgb = SharpArrays.Encode(new int[] { 256, 256, 256 }, r);
      rgb = AddWhite(prop, rgb);
      return Color.FromArgb(rgb[0],rgb[1],rgb[2]);
    }

    /// <summary>
    /// Each channel becomes floor(0.5 + (c + 255·prop)/(prop + 1)), a weighted average with white
    /// rounded to the nearest integer. For pattern 3 (prop 3), red 255,0,0 gives 255,191,191.
    /// </summary>
    private int[] AddWhite(double prop, int[] rgb) { return SharpArrays.Floor(SharpArrays.Plus(0.5,SharpArrays.Divide(SharpArrays.Plus(rgb,prop*255),prop+1))); }

    /// <summary>
    /// Entry point. Sets eps for the EPSF marker on the first line, rgb for colour rather than
    /// black-and-white output, mediabox for page-size requests, and prefix for extra PostScript in
    /// the prolog. It runs the page records and returns the document text.
    /// </summary>
    public string PS(ArrayList PAGE, bool eps, bool rgb, bool mediabox, string prefix) {
      InitGlobals();
      EPS = new StringBuilder();
      // Placeholder only: CreateGlobals sets title and _fid from PAGE before anything is written.
      title = @"(untitled)";
      gradientbox = new double[] { 0, 0, 0, 0 };
      currfill = 15;
      _eps = eps;
      _rgb = rgb;
      _mediabox = mediabox;
      _prefix = prefix;
      _frgb = 0;
      _fcmyk = 0;
      _fsz = 10;
      _fid = new int[] { 1 };
      ExecutePS(PAGE);
      string outp = EPS.ToString(); 
      // Resets the tables again, so the ones copied from PAGE are not kept after the run.
      InitGlobals();
      return outp; }

    public void SetCreator(string name) { _creator = name; }

    /// <summary>
    /// Rewrites numeric character references such as '&amp;#233;' as PostScript string escapes, and
    /// returns text without '&amp;#' unchanged. fixparens calls it after escaping ( ) and \, so the
    /// backslashes added here are not doubled. Code points in _mathdec are wrapped as ⍺\nnn⍵ so
    /// that show draws them in the Symbol font.
    /// </summary>
    private string ToOctal(string txt) { bool[] _d1 = SharpArrays.Find("&#",txt);
                                         if( SharpArrays.OrReduce(_d1) ) {
                                           bool[] gamma; int alpha, q;
                                           int[] hits; char[] r, s;
                                           // octdec and hexdec are parallel: a code point found in
                                           // octdec is replaced by the value at the same position
                                           // in hexdec. New pairs must be joined to both arrays in
                                           // the same order.
                                           int[] hexdec = new int[] { 0x80, 0x83, 0x85, 0x86, 0x87, 0x89 };
                                           int[] octdec = new int[] { 8364, 402, 8230, 8224, 8225, 8240 };
                                             hexdec = SharpArrays.Join(hexdec, new int[] { 0x82, 0x84, 0x91, 0x92, 0x93, 0x94 });
                                             octdec = SharpArrays.Join(octdec, new int[] { 8218, 8222, 8216, 8217, 8220, 8221 });
                                             hexdec = SharpArrays.Join(hexdec, new int[] { 0x95, 0x96, 0x97, 0x99 });
                                             octdec = SharpArrays.Join(octdec, new int[] { 8226, 8211, 8212, 8482 });
                                             hexdec = SharpArrays.Join(hexdec, new int[] { 0x9C, 0x8C, 0x9A, 0x8A, 0x9E, 0x8E, 0x9F });
                                             octdec = SharpArrays.Join(octdec, new int[] { 339, 338, 353, 352, 382, 381, 376 });
                                             hexdec = SharpArrays.Join( hexdec, new int[] { 0x8b, 0x9b });
                                             octdec = SharpArrays.Join( octdec, new int[] { 8249, 8250 });
                                             // 1-based positions of each '&' that starts '&#'.
                                             hits = SharpArrays.Where( _d1, _d1.Length );
                                             s = SharpArrays.Ravel(txt);
                                             foreach( int i in hits ) { alpha = SharpArrays.IndexOf(SharpArrays.Drop(i,s),';');
                                               // alpha counts from '#' to ';', so only references
                                               // with 2 to 5 digits are converted. For "&#233;",
                                               // alpha is 5 and the digits are "233".
                                               if( (alpha < 8) && (3 < alpha) && SharpArrays.AndReduce(SharpArrays.MemberOf(SharpArrays.Take(alpha-2,SharpArrays.Drop(i+1,s)),SharpArrays.Ravel("0123456789"))) ) { 
                                                 // The digits between '#' and ';' are read as a
                                                 // decimal number.
                                                 q = SharpArrays.Floor(SharpArrays.First(SharpArrays.FixInput(SharpArrays.Take(alpha-2,SharpArrays.Drop(i+1,s)))));
                                                 // After the swap, &#8364; becomes 128 and is written
                                                 // below as \200, a code that Winvec maps in the
                                                 // '-Win' fonts.
                                                 if( SharpArrays.MemberOf(q,octdec) ) q = hexdec[SharpArrays.IndexOf(octdec,q)-1];
                                                 // 913 is the first entry of _mathdec, so it takes
                                                 // the first _mathoctal value, 101, and becomes
                                                 // '⍺\101⍵'. That is six characters for the six of
                                                 // '&#913;', so no padding is needed.
                                                 if( SharpArrays.MemberOf(q,_mathdec) ) {
                                                   q = _mathoctal[SharpArrays.IndexOf(_mathdec,q)-1];
                                                   r = SharpArrays.Ravel(SharpArrays.Join(@"⍺\",SharpArrays.Join(SharpArrays.Ravel(SharpArrays.Format(q,@"000")),'⍵')));
                                                 } else {
                                                   // Other codes become a backslash and three octal
                                                   // digits. Encode with radix 8 splits q into octal
                                                   // digits, and Decode(10, ...) reads them back as a
                                                   // decimal number for Format. For 233 the digits are
                                                   // 3 5 1, giving \351.
                                                   r = SharpArrays.Join('\\',SharpArrays.Ravel(SharpArrays.Format(SharpArrays.Decode(10, SharpArrays.Encode(new int [] { 8, 8, 8, 8 },q)),@"000")));
                                                 }
                                                 // The replacement overwrites every position from '&'
                                                 // to ';', which is alpha+1 characters. Any shortfall
                                                 // is padded with '⍫', which is removed below. For
                                                 // "&#233;", the four-character "\351" gets two pad
                                                 // characters.
                                                 VectorAmend(s,SharpArrays.Plus(i,SharpArrays.Join(0,SharpArrays.Range(alpha))),SharpArrays.Join(r,SharpArrays.Reshape(1+(alpha-SharpArrays.Ravel(r).Length),'⍫')));
                                               }
                                             }
                                             // Drops the pad characters, so the string shrinks by
                                             // whatever each reference saved.
                                             s = SharpArrays.Without(s, '⍫');
                                             gamma = SharpArrays.Find("⍵⍺",s);
                                             // A '⍵' followed at once by '⍺' joins two Symbol
                                             // runs. Both characters are removed, so
                                             // '⍺\101⍵⍺\102⍵' becomes '⍺\101\102⍵' and show
                                             // switches font once.
                                             if( SharpArrays.OrReduce(gamma) ) s = SharpArrays.Compress(SharpArrays.Not(SharpArrays.Or(gamma,SharpArrays.Rotate(-1, gamma))),s);
                                             txt = SharpArrays.Format(s); }
                                         return txt; }

    public string Version() { return @"EPS 1.1"; }

    /// <summary>
    /// Images are not written: the call only logs the file, URI and placement as unsupported.
    /// </summary>
    private void bitmap(Bitmap bmp, string file, string uri, double[] ps, bool photo) { Log(SharpArrays.Format(new object[] { "bitmap", file, uri, ps })); }
    /// <summary>
    /// The prolog Box only strokes the outline with the pen style and colour; rect also records the
    /// box for gradient fills.
    /// </summary>
    private void Box(double[] xyxy) { cat("[ "+pfmt(xyxy)+" ] Box"); }
    /// <summary>
    /// Every method writes through here, so each call adds whole lines ending in a line feed.
    /// </summary>
    private void cat(string tv) { EPS.Append(tv + lf); }
    /// <summary>
    /// Only fill ids 24 to 39, the gradient cases of the colour prologue, need a box, so other
    /// fills write nothing. It writes axmix 3, the weight AddWhite or DivBlack uses for the pale
    /// end of the gradient, and the ax1 ay1 ax2 ay2 corners that currentpatn reads when it fills.
    /// </summary>
    private void catgradient(double[] bbx) { int mix = 3;
                                             if( (currfill>=24) && (currfill<40) ) { 
                                               cat(@"/axmix "+mix.ToString()+@" def");
                                               cat(@"/ax1 "+bbx[0].ToString()+@" def /ay1 "+bbx[1].ToString()+@" def /ax2 "+bbx[2].ToString()+@" def /ay2 "+bbx[3].ToString()+@" def"); } }
    /// <summary>
    /// The prolog circle strokes the full circle with the current pen and does not fill it.
    /// </summary>
    private void circle(double X, double Y, double R) { cat(pfmt(SharpArrays.Join(X,SharpArrays.Join(Y,R)))+" circle"); }
    private void closepath() { cat("closepath"); }
    /// <summary>
    /// Lines that already start with '%' pass through unchanged, so '%%' structuring lines keep
    /// their form; other text becomes a '% ' comment.
    /// </summary>
    private void comment(string txt) { if(SharpArrays.First(txt) == '%') cat(txt); else cat("% "+txt); }
    /// <summary>
    /// The prolog cshow centres the string on the current point by moving left half its width;
    /// rshow moves left by the full width.
    /// </summary>
    private void cshow(string txt) { cat(fixparens(txt)+@" cshow"); }
    private void curveto(double[] bez) { cat(pfmt(bez)+@" curveto"); }
    private void endseries() { loc_record = false; }
    /// <summary>
    /// The fmt overloads write numbers at full precision, while pfmt rounds to one decimal place.
    /// </summary>
    private string fmt(int nv) { return nv.ToString(); }
    private string fmt(double nv) { return nv.ToString(); }
    private string fmt(int[] nv) { return SharpArrays.Format(nv); }
    private string fmt(double[] nv) { return SharpArrays.Format(nv); }
    /// <summary>
    /// Produces a PostScript string literal. '(', ')' and '\' get a backslash, references are
    /// converted by ToOctal, and the result is wrapped in parentheses: 'a(b)' returns '(a\(b\))'.
    /// </summary>
    private string fixparens(string txt) { bool[] b;
                                           int[] r; char[] s;
                                           s = SharpArrays.Ravel(txt); 
                                           b = SharpArrays.MemberOf(s, SharpArrays.Ravel(@"()\"));
                                           if( SharpArrays.OrReduce(b) ) { 
                                             // Compress with counts 1 + b keeps ordinary
                                             // characters once and writes each special character
                                             // twice, making room for its backslash.
                                             s = SharpArrays.Compress(SharpArrays.Plus(1,b),s);
                                             r = SharpArrays.Where(b, b.Length);
                                             // The k-th special character moves right by k-1
                                             // places because of the copies before it. In 'a(b)'
                                             // the specials at 2 and 4 land at 2 and 5, and the
                                             // first copy at each is replaced by '\'.
                                             r = SharpArrays.Plus(r,SharpArrays.Minus(SharpArrays.Range(r.Length),1));
                                             VectorAmend(s, r, '\\');
                                             txt = SharpArrays.Format(s); }
                                           // Runs after escaping, so the backslashes ToOctal
                                           // inserts stay single.
                                           txt = ToOctal(txt);
                                           return '(' + txt + ')'; }
    /// <summary>
    /// Writes a flag, a value and set&lt;tag&gt;, which is setfill or setpen in the prolog. An
    /// alpha below 9 marks a packed CMYK value, so the whole ToArgb integer is written with flag 1.
    /// Otherwise the alpha is masked off and the 24-bit RGB value goes with flag 0; opaque red
    /// gives '0 16711680 setfill'.
    /// </summary>
    private void fixcolour(string tag, Color colour) { int n;
                                                       n = colour.A;
                                                       if( n < 9 ) { n = colour.ToArgb(); cat(@"1 "+n.ToString()+@" set"+tag); }
                                                            else { n = (0xFFFFFF) & colour.ToArgb(); cat(@"0 "+n.ToString()+@" set"+tag); } }
    private void grestore() { cat(@"GRestore"); }
    private void gsave() { cat(@"GSave"); }
    private void hGrid(double[] grid, double x1, double x2) { cat(@"[ "+pfmt(grid)+@" ] "+fmt(SharpArrays.Join(x1,x2))+@" hGrid"); }
    /// <summary>
    /// Writes the document structuring comments and then the prolog. The optional prologues follow
    /// the base one so they can redefine its procedures. After them come the caller's prefix, the
    /// font recoding with a new settext, and the custom dash and marker tables built from the
    /// fields CreateGlobals filled.
    /// </summary>
    private void header(int pagect) {
      int a, n;
      int[] bb;
      // Compress with a single boolean keeps or drops the whole ' EPSF-1.2' suffix.
      cat(@"%!PS-Adobe-2.0" + SharpArrays.Compress(_eps, @" EPSF-1.2"));
      cat(@"%%Creator: "+_creator);
      cat(@"%%Title: "+title);
      // Corners are rounded to whole points, and the exact box is added when rounding changed it:
      // 0 0 595.28 841.89 gives 0 0 595 842 plus a HiResBoundingBox line.
      bb = SharpArrays.Floor(SharpArrays.Plus(0.5,defbbx));
      cat(@"%%BoundingBox: "+fmt(bb)); if( SharpArrays.NotMatch(bb,defbbx) ) cat(@"%%HiResBoundingBox: "+pfmt(defbbx) );
      cat(@"%%CreationDate: "+SharpArrays.Format(SharpArrays.Take(5,SharpArrays.GetTimeStamp())));
      cat(@"%%Pages: "+pagect.ToString());
      // The extra lf, added to cat's own, leaves a blank line after the comments.
      cat(@"%%EndComments"+lf);
      // The page size request uses the third and fourth box numbers as width and height, and
      // ImagingBBox null lets the device use its default imageable area.
      if( _mediabox ) {
        cat(@"%%BeginFeature: *PageSize Custom");
        cat(@" <</PageSize ["+SharpArrays.Format(SharpArrays.Drop(2,defbbx))+"] /ImagingBBox null>>");
        cat(@" setpagedevice");
        cat(@"%%EndFeature"+lf); }
      cat(@"%%BeginProlog"+lf);
      // The prolog procedures go into this dictionary, which stays on the dictionary stack until
      // the 'end' written by trailer.
      cat(@"/APLDict 150 dict def");
      cat(@"APLDict begin");
      // Always written, so every procedure the page records call exists even when no optional
      // prologue follows.
      cat(_chfns); 
      // With _rgb set, _chrgb replaces the black-or-white setcolour, so colours are set as RGB or
      // CMYK.
      if( _rgb ) {
        cat(@"%Colour support for halftones");
        cat(_chrgb); }
      // The base setmarker covers ids 0, 8, 9, 10 and 11, so the full set is added only when
      // _markids holds an id other than 8 to 11.
      if( SharpArrays.Not(SharpArrays.IsEmpty(SharpArrays.Without(_markids, new int [] { 8, 9, 10, 11 }))) ) {
        cat(@"%Marker prologue for "+_markids.Length.ToString()+@" distinct markers");
        cat(_chmark); }
      // Fill ids 0 and 15 are covered by the base or colour prologue, so a pattern prologue is
      // added only for other ids, in colour or monochrome form according to _rgb.
      if( SharpArrays.Not(SharpArrays.IsEmpty(SharpArrays.Without(_fillids, new int [] { 0, 15 }))) ) {
        if( _rgb ) {
          cat(@"%Pattern prologue (colour) for "+_fillids.Length.ToString()+@" distinct fills");
          cat(_chpattrgb); 
        } else {
          cat(@"%Pattern prologue (mono) for "+_fillids.Length.ToString()+@" distinct fills");
          cat(_chpatt); } }
      // The caller's text follows the built-in procedures and can redefine them, but it comes
      // before the font settext and the custom dash and marker tables, which override anything it
      // sets for those names.
      if(!SharpArrays.IsEmpty(_prefix)) cat(_prefix);
      // Writes the recoding procedures and makes a '-Win' copy of each font. It then redefines
      // settext to pick a font by id, replacing the base version, which knows only Times-Roman and
      // Times-Italic.
      if( SharpArrays.Not(SharpArrays.IsEmpty(_fid)) ) { cat(@""); cat(@"% Recode fonts for Windows standard mapping"); cat(_fontrecode+lf);
          // For Times-Roman this writes '/Times-Roman /Times-Roman-Win Winvec Wincode'.
          foreach( string fn in _fontps ) cat(@"/"+fn+@" /"+fn+@"-Win Winvec Wincode");
          cat(@""); cat(@"/settext{ % Fonts used by settext ..."); cat(@"  /fontid exch def /fontsize exch def /fontcmyk exch def /fontcolour exch def");
          // Writes one branch per id, pairing _fid[i] with _fontps[i]. Id 13 is skipped because a
          // fixed line after the loop binds it to the Symbol font that show uses for math runs.
          for( int i = 1; i <= _fid.Length; i++ ) { a = _fid[i-1]; if( a != 13 ) cat(@"  fontid "+a.ToString()+@" eq { /"+_fontps[i-1]+@"-Win findfont } if"); }
          // Ids 0 and 13 get fixed fonts. The closing runtext, run with fontok 0, makes the next
          // text apply the font colour.
          cat(@"  fontid 0 eq { /Times-Roman findfont } if  % unmapped"); cat(@"  fontid 13 eq { /Symbol findfont } if  % unmapped"); cat(@"  fontsize scalefont setfont"); cat(@"  /fontok 0 def runtext     % force set font colour"); cat(@"} def"+lf); }
      // Writes one branch per custom line style; id 7 with dash array 4 2 gives 'dashid 7 eq { [4
      // 2] 0 setdash } if'.
      if( SharpArrays.Not(SharpArrays.IsEmpty(_dashid)) ) {
        cat(@"/custdash { % Custom dashes"); cat(@" /dashid exch def"); for( int i = 1; i <= _dashid.Length; i++ ) cat(@"  dashid "+_dashid[i-1]+@" eq { ["+SharpArrays.Format(_dashdef[i-1])+@"] 0 setdash } if");
        cat(@" } def"+lf); }
      // Builds custmark, which the marker prologue calls for ids 22 and above. Each custom id
      // redefines currentmark from a path script, a 'font,size,glyph' text, or an empty dummy.
      if( SharpArrays.Not(SharpArrays.IsEmpty(_markid)) ) {
        cat(@"/custmark { % Custom markers"); cat(@" /markid exch def"); 
        // Lower-cased display names, used to match the font field of a text marker regardless of
        // case.
        string[] lndfont = lcEach(_fontname); for( int i = 1; i <= _markid.Length; i++ ) { a = _markid[i-1]; 
            string script = _markdef[i-1]; string font = @"Helvetica"; var fsiz = 12.0; string line; 
            // Scripts in braces are paths. If the first non-blank character is a digit, sign or
            // point the script is used as written; otherwise ExecutePath translates it at scale 1.
            if('{' == SharpArrays.First(script)) { if( SharpArrays.MemberOf(SharpArrays.First(SharpArrays.Without(script,' ')),"0123456789-.") ) { line = script; } else { line = @"{ "+ExecutePath(1,script)+@" } "; } 
                                                   line = @"  markid "+a.ToString()+@" eq { /currentmark "+line+" def } if"; } else {
            // A script with a comma and no '=' is read as a font, size and glyph to draw as text.
            if(SharpArrays.MemberOf(',',script) && (SharpArrays.Not(SharpArrays.MemberOf('=',script)))) { 
              // Fields are split off from the right. In 'Arial,12,#65' the text after the last
              // comma, '#65', is the marker, the field before it, 12, is the size, and what is
              // left, 'Arial', is the font.
              n = SharpArrays.IndexOf(SharpArrays.Reverse(script),',');
              string marker = SharpArrays.Take(1-n,script);
              script = SharpArrays.Drop(-n,script);
              n = SharpArrays.IndexOf(SharpArrays.Reverse(script),',');
              fsiz = SharpArrays.First(SharpArrays.FixInput(SharpArrays.Take(1-n,script)));
              script = SharpArrays.Drop(-n,script);
              // Each known name is cut to the length of the given text, so matching is by prefix:
              // 'times' matches 'Times New Roman' and selects its '-Win' font. IndexOf returns a
              // value beyond the table when nothing matches, and the text is then used as the
              // PostScript font name.
              if(!SharpArrays.IsEmpty(script)) { string[] otherfont = TakeEach(script.Length,lndfont);
                                                 n = SharpArrays.First(SharpArrays.IndexOf(otherfont, new string[] { lc(script) }));
                                                 if( _fontname.Length < n ) font = script; else font = _fontps[n-1]+@"-Win"; }
              // A marker of '#' and digits becomes the octal escape of that number: '#65' splits
              // into digits 1 0 1 and gives \101. A '#' followed by anything else becomes 'X'.
              if(SharpArrays.First(SharpArrays.EQ('#',SharpArrays.Take(1,marker)))) { 
                if(SharpArrays.AndReduce(SharpArrays.MemberOf(SharpArrays.Drop(1,marker),SharpArrays.Ravel(@"0123456789 ")))) {
                  marker = '\\'+SharpArrays.Decode(10,SharpArrays.Encode(new int[] { 8, 8, 8 },SharpArrays.Floor(SharpArrays.First(SharpArrays.FixInput(SharpArrays.Drop(1,marker)))))).ToString(); }
                else {
                  marker = @"X"; } }
              // Moves down by 0.3 times the size, so size 12 gives '0 -3.6 rmoveto'. It then sets
              // the font and centres the glyph with cshow. Setting fontok to 1 stops runtext in
              // cshow from switching to the text colour, so the glyph keeps the pen colour pM
              // sets.
              line = fmt(SharpArrays.Join(0,-(fsiz*0.3)))+@" rmoveto /"+font+@" findfont "+fsiz.ToString()+@" scalefont setfont ("+marker+@") /fontok 1 def cshow";
              line = @"  markid "+a.ToString()+@" eq { /currentmark { "+line+@"} def } if"; }
            else line = @"  markid "+a.ToString()+@" eq { /currentmark {} def } if % Dummy"; }
            cat(line); }
        cat(@" } def"+lf); }
      cat(@"%%EndProlog"+lf); }

    /// <summary>
    /// Lower-cases each string, for the case-insensitive font match in header.
    /// </summary>
    private string[] lcEach(string[] myrarg) { string[] outxarg = new string[myrarg.Length]; for( int i = 0; i < myrarg.Length; i++ ) outxarg[i] = lc(myrarg[i]); return outxarg; }

    /// <summary>
    /// Applies SharpArrays.Take with mylarg to each string; header uses it to cut known font names
    /// to the length of the typed name.
    /// </summary>
    private string[] TakeEach(int mylarg, string[] myrarg) { string[] outxarg = new string[myrarg.Length]; for( int i = 0; i < myrarg.Length; i++ ) outxarg[i] = SharpArrays.Take(mylarg,myrarg[i]); return outxarg; }

    /// <summary>
    /// Starts a page with a %%Page comment labelled 'page&lt;n&gt;' and ordinal n.
    /// </summary>
    private void initpage(int type, string stuff, int cpg) { int[] bb;
      cat(lf+@"%%Page: page"+cpg.ToString()+@" "+cpg.ToString());
      // Page-level boxes are written only when setbbx has set a box whose values differ from the
      // document box, with the same rounding rule as the header.
      if( SharpArrays.NotMatch(pagebbx,defbbx) ) {
        cat(@"%%BeginPageSetup");
        bb = SharpArrays.Floor(SharpArrays.Plus(0.5,pagebbx));
        cat(@"%%PageBoundingBox: "+fmt(bb)); if( SharpArrays.NotMatch(bb,pagebbx) ) cat(@"%%PageHiResBoundingBox: "+pfmt(pagebbx) );
        cat(@"%%EndPageSetup"); }
      // Repeats the page size request for each page, using this page's box.
      if( _mediabox ) {
        cat(@"%%BeginFeature: *PageSize Custom");
        cat(@" <</PageSize ["+SharpArrays.Format(SharpArrays.Drop(2,pagebbx))+"] /ImagingBBox null>>");
        cat(@" setpagedevice");
        cat(@"%%EndFeature"); }
      cat(@""); }

    private void javaprologue(string[] script) {}

    private static string lc(string v) { return v.ToLower(); }

    private void lineto(double[] xy) { L(xy); }

    private void logseries(bool flag) {}

    private void metafile(string VEC) {}

    private void moveto(double[] xy) { M(xy); }

    private void multibox(string key, int objtype, double[,] bbox) {}

    private void newpath() { cat("newpath"); }

    /// <summary>
    /// Rows of x1 y1 x2 y2 are flattened in order. The prolog pops them from the end, so bars are
    /// drawn last row first, and each bar sets ax1 to ay2 to its own corners so gradient fills
    /// follow the bar.
    /// </summary>
    private void pB(double[,] xyxy) { cat("[ "+pfmt(SharpArrays.Ravel(xyxy))+" ] pB"); }

    /// <summary>
    /// Rows are reversed before flattening because the prolog moves to the last pair on the stack.
    /// This way moveto goes to the first point and lineto follows the rest in order.
    /// </summary>
    private void pL(double[,] xym) { cat("[ "+pfmt(SharpArrays.Ravel(SharpArrays.ReverseFirst(xym)))+" ] pL"); }

    /// <summary>
    /// Column 1 of each row is the marker scale, and columns 2 and 3 are the position, rounded to
    /// 0.1 as floor(0.5 + 10v) × 0.1. Rows are reversed because the prolog pops triples from the
    /// end, so the first row's marker is drawn first. A scale of 0 or less draws nothing.
    /// </summary>
    private void pM(double[,] sxy) { double z = 0.1; double h = 0.5; int g = 10; int[] all = null;
                                     string outx = SharpArrays.Format(SharpArrays.Ravel(SharpArrays.ReverseFirst(SharpArrays.Join(SharpArrays.Index(sxy,all,1),SharpArrays.Times(z,SharpArrays.Floor(SharpArrays.Plus(h,SharpArrays.Times(g,SharpArrays.Index(sxy,all,new int[] { 2,3 }))))))))); 
      // Each '¯' in the formatted text is turned into '-', the minus sign PostScript reads.
      StringMask(ref outx, SharpArrays.EQ(outx,'¯'), '-');
      cat(@"[ "+outx+@" ] pM"); }

    /// <summary>
    /// Each row x1 y1 x2 y2 is a separate segment. The prolog moves to the row's second point,
    /// draws to the first and strokes each one, and draws nothing when thickness is 0.
    /// </summary>
    private void pT(double[,] xyxy) { cat("[ "+pfmt(SharpArrays.Ravel(xyxy))+" ] pT"); }

    /// <summary>
    /// The page box goes to catgradient so a gradient fill spans the page rather than a single
    /// tile. Each tile is eight numbers, four corners joined and closed.
    /// </summary>
    private void pTile(double[,] mat) { catgradient(SharpArrays.Promote(pagebbx)); cat("[ "+pfmt(SharpArrays.Ravel(mat))+" ] pTile"); }

    /// <summary>
    /// Rounds each number to one decimal place as floor(0.5 + 10v)/10: 12.34 gives 12.3 and -2.25
    /// gives -2.2.
    /// </summary>
    private string pfmt(double[] nv) { return SharpArrays.Format(SharpArrays.Times(0.1,SharpArrays.Floor(SharpArrays.Plus(0.5,SharpArrays.Times(nv,10))))); }

    /// <summary>
    /// align moves the text left by that fraction of its width, so 0, 0.5 and 1 give left, centred
    /// and right. In blk, flag 1 puts a background-coloured box behind the text, flag 4 draws a
    /// line fs/6 below the baseline and flag 8 one fs/4 above it.
    /// </summary>
    private void pshow(string txt, double align, int blk, double fs) { cat(fixparens(txt)+SharpArrays.Format(SharpArrays.Join(align,SharpArrays.Join(blk,fs)))+@" pshow"); }

    /// <summary>
    /// Builds one array of (text) x y triples with positions rounded by pfmt. fixparens output ends
    /// with ')', so the numbers can follow it without a space. The prolog moves to each point and
    /// calls pshow with the shared align, flags and size.
    /// </summary>
    private void ptxt(string[] txt, double[,] xy, double align, int blk, double fs) { string pts = @"[ "; int[] all = null;
                                                                                      for( int i = 1; i <= txt.Length; i++ ) pts += fixparens(txt[i-1])+pfmt(SharpArrays.Index(xy,i,all));
                                                                                      cat(pts+@"] "+SharpArrays.Format(SharpArrays.Join(align,SharpArrays.Join(blk,fs)))+@" ptxt"); }

    private void rL(double[] xy) { cat(pfmt(xy)+@" rL"); }

    private void rM(double[] xy) { cat(pfmt(xy)+@" rM"); }

    private void rlineto(double[] xy) { rL(xy); }

    private void rmoveto(double[] xy) { cat(pfmt(xy)+@" rmoveto"); }

    /// <summary>
    /// The angle keeps full precision, unlike the coordinates that pfmt rounds; scale does the same
    /// for its factors.
    /// </summary>
    private void rotate(double X) { cat(fmt(X)+@" rotate"); }

    private void rshow(string TXT) { cat(fixparens(TXT)+@" rshow"); }

    private void scale(double[] xy) { cat(fmt(xy)+@" scale"); }

    /// <summary>
    /// Same alpha rule as fixcolour, but the pattern id comes first and the CMYK flag last,
    /// matching the argument order of the prolog setbackground.
    /// </summary>
    private void setbackground(int pat, Color clr) { int n, r; n = clr.A;
                                                     if( n < 9 ) { r = clr.ToArgb(); cat(pat.ToString()+@" "+r.ToString()+@" 1 setbackground  % use cmyk model"); } else {
                                                       // If this is a known fill type then amalgamate it with white
                                                       if( SharpArrays.MemberOf(pat,SharpArrays.Range(7)) ) clr = Mix(clr, pat);
                                                       // Writes the pattern, the 24-bit colour, already
                                                       // tinted when the pattern is a tint, and flag 0.
                                                       n = (0xFFFFFF) & clr.ToArgb(); cat(pat.ToString()+@" "+n.ToString()+@" 0 setbackground"); } }

    private void setclipoff() { cat(@"initclip"); }

    private void setcliprect(double[] xyxy) { cat(pfmt(xyxy)+@" cliprect"); }

    private void setcolour(Color colour) { fixcolour(@"fill",colour); }

    private void setcrisp(bool iscrisp) {}

    private void seteffect(int[] ids) {}

    private void sethtmparser(bool sw) {}

    /// <summary>
    /// Only stores the style number in penstyle. Drawing procedures and stroke apply it later,
    /// where ids 0 to 6 are built in and 7 or more go to custdash.
    /// </summary>
    private void setlinestyle(int style) { cat(@"/penstyle "+style.ToString()+@" def"); }

    /// <summary>
    /// The width is rounded to three significant digits, so 1.23456 is written as 1.23.
    /// </summary>
    private void setlinewidth(double width) { cat(sfmt(3,width)+@" setwidth"); }

    /// <summary>
    /// Writes the marker id and a 0/1 halo flag; the prolog setmarker redefines currentmark, which
    /// pM calls for each point.
    /// </summary>
    private void setmarker(int type, bool halo) { cat(SharpArrays.Format(SharpArrays.Join(type,SharpArrays.Promote(halo)))+@" setmarker"); }

    /// <summary>
    /// Stores a copy, so defbbx, which shared the array, keeps the document box.
    /// </summary>
    private void setmediabox(double[] papersize) { pagebbx = (double[])papersize.Clone(); }

    /// <summary>
    /// setpatt stores the id and defines currentpatn. currfill keeps the id so later catgradient
    /// calls know whether a gradient box is needed.
    /// </summary>
    private void setpattern(int patn) { cat(patn.ToString()+@" setpatt"); currfill = patn; }

    private void setpencolour(Color colour) { fixcolour(@"pen",colour); }

    private void setseries(string key, int type, int shape, int lineflag, int markerflag) { loc_record = true; } 

    /// <summary>
    /// The offsets and depth are stored as sox, soy and sdepth; Flowbox places its shadow by sox
    /// and soy.
    /// </summary>
    private void setshadow(double x, double y, double opaq) { cat(fmt(SharpArrays.Join(x,SharpArrays.Join(y,opaq)))+@" setshadow"); }

    /// <summary>
    /// Writes 1 or 0, and the prolog sets line join and cap to 1 minus that value. Square gives
    /// miter joins and butt caps (0), and the default gives round ones (1). CROUND holds the
    /// opposite flag.
    /// </summary>
    private void setsquare(bool issquare) { CROUND = !issquare; cat(SharpArrays.Promote(issquare).ToString()+@" setsquare"); }

    /// <summary>
    /// Uses fixcolour's alpha rule to pick a packed CMYK value (flag 1) or a 24-bit RGB value (flag
    /// 0). It writes colour, flag, size and font id for the prolog settext and keeps all four so
    /// show can re-issue them.
    /// </summary>
    private void settext(Color clr, double fsz, int fid) { int n,f; n = clr.A;
                                                             if( n < 9 ) { n = clr.ToArgb(); f = 1; } else { n = (0xFFFFFF) & clr.ToArgb(); f = 0; }
                                                           cat(SharpArrays.Format(SharpArrays.Join(n,SharpArrays.Join(f,SharpArrays.Join(fsz,fid))))+@" settext"); _fss = fid; _fsz = fsz; _frgb = n; _fcmyk = f; }

    /// <summary>
    /// Rounds num to ndigits significant digits. For 1.23456 with 3 digits, the base-10 log floors
    /// to 0, p is 10^(1-3) = 0.01, and the result is 1.23. Zero is handled first because its
    /// logarithm is undefined.
    /// </summary>
    private string sfmt(int ndigits, double num) { double p; string r; 
                                                   if (num == 0) { r = @"0"; } else { p = SharpArrays.Power(10,SharpArrays.Floor(1+SharpArrays.Logarithm(10,SharpArrays.Magnitude(num)))-ndigits);
                                                                                      r = (p*SharpArrays.Floor(0.5+SharpArrays.Divide(num,p))).ToString(); } 
                                                  return r; }

    /// <summary>
    /// A stored box with any coordinate above zero is written as the gradient area and then zeroed,
    /// so it serves this shade only. The prolog shade fills with the current pattern inside gsave
    /// and then strokes with the pen.
    /// </summary>
    private void shade() { if(OrDotGT(gradientbox,0)) { catgradient(gradientbox); VectorAmendFill(gradientbox,null,0); } cat(@"shade"); }

    /// <summary>
    /// Text that ToOctal marked with ⍺...⍵ is split into runs. Plain runs are drawn after
    /// re-issuing the saved settext, and marked runs in font id 13. For 'a⍺\101⍵b' this writes
    /// settext, (a) show, a settext with 13, (\101) show, settext, (b) show, then a final settext.
    /// </summary>
    private void show(string txt) { txt = fixparens(txt);
                                    if( SharpArrays.MemberOf('⍺',txt) ) {
                                      // The enclosing parentheses from fixparens are stripped,
                                      // because each run is wrapped again when written.
                                      int p; char[] preserve; char[] worker = SharpArrays.Drop(1,SharpArrays.Drop(-1,SharpArrays.Ravel(txt))); 
                                      while( !SharpArrays.IsEmpty(worker) ) { 
                                        p = SharpArrays.IndexOf(worker, '⍺');
                                        preserve = SharpArrays.Take(p-1, worker);
                                        worker = SharpArrays.Drop(p,worker);
                                        // Text before the next '⍺' is drawn in the saved font.
                                        // When no '⍺' remains, IndexOf returns a position past the
                                        // end, so the rest of the text forms the last run.
                                        if( !SharpArrays.IsEmpty(preserve)) { cat(SharpArrays.Format(SharpArrays.Join(_frgb,SharpArrays.Join(_fcmyk,SharpArrays.Join(_fsz,_fss))))+@" settext");
                                                                              cat(@"("+SharpArrays.Join(preserve, @") show")); }
                                        if(!SharpArrays.IsEmpty(worker)) { p = SharpArrays.IndexOf(worker, '⍵');
                                                                           preserve = SharpArrays.Take(p-1, worker);
			                                                                     worker = SharpArrays.Drop(p,worker);
                                                                           // Text up to the matching '⍵' is a Symbol run, drawn
                                                                           // with the saved colour and size but font id 13.
                                                                           cat(SharpArrays.Format(SharpArrays.Join(_frgb,SharpArrays.Join(_fcmyk,_fsz)))+@" 13 settext");
                                                                           cat(@"("+SharpArrays.Join(preserve, @") show")); } }
                                        cat(SharpArrays.Format(SharpArrays.Join(_frgb,SharpArrays.Join(_fcmyk,SharpArrays.Join(_fsz,_fss))))+@" settext");
                                      } else {
                                        // Without Symbol runs, runtext applies the font colour if
                                        // needed before the single show.
                                        cat(@"runtext "+txt+@" show"); } }

    /// <summary>
    /// va and ha are alignment fractions, and rtn is an angle in radians that the prolog turns into
    /// degrees by multiplying by 57.29578. A vertical alignment of exactly 0.5 is changed to 0.33
    /// before it moves the text down by that fraction of fs.
    /// </summary>
    private void show3D(string txt, double va, double ha, double rtn, double fs) { cat(fixparens(txt)+fmt(SharpArrays.Join(va,SharpArrays.Join(ha,SharpArrays.Join(rtn,fs))))+@" show3D"); }

    private void showpage() { cat(@"showpage"); }

    private void soakaway() { double[] s; string a;
                              a = PATH;
                              s = SharpArrays.Join(_htmwidth,SharpArrays.Join(CSTYLE,SharpArrays.Join(CFILL,SharpArrays.Join(COPAQ,SharpArrays.Join(CMARK,SharpArrays.Join(CWIDTH,SharpArrays.Promote(CCRISP))))))); }

    /// <summary>
    /// The C# setters only store pen style and colour in prolog variables, so each stroke applies
    /// penstyle, thickness and the pen colour before drawing. Otherwise the path would take
    /// whatever colour was set last, such as a fill colour.
    /// </summary>
    private void stroke() { cat(@"penstyle thickness setlinestyle pencolour pencmyk setcolour stroke"); }

    /// <summary>
    /// 'end' pops the dictionary that header pushed with 'APLDict begin'.
    /// </summary>
    private void trailer() { cat(@"%%Trailer"); cat(@"end"); cat(@"%%EOF"); }

    private void translate(double[] xy) { cat(pfmt(xy)+@" translate"); }

    private string uc(string v) { return v.ToUpper(); }

    /// <summary>
    /// Only object type 103 passes the switch; every other type returns and leaves gradientbox as
    /// it was.
    /// </summary>
    private void understone(string key, int objtype, double[] bbox) { switch(objtype) { case 2: case 10: return;
                                                                                        case 100: case 200: return; 
                                                                                        case 103: break;
                                                                                        default: return; }
                                                                      // The two corners become rows x y 1, are multiplied
                                                                      // by CTM, and keep their first two columns, giving
                                                                      // x1 y1 x2 y2. With the identity CTM set by
                                                                      // InitGlobals the box is unchanged.
                                                                      bbox = SharpArrays.Ravel(SharpArrays.Take(2,SharpArrays.SumTimes(SharpArrays.Join(SharpArrays.Reshape(new int[] { 2, 2 },bbox),1),CTM),2));
                                                                      gradientbox = (double[])bbox.Clone(); }

    /// <summary>
    /// Draws one vertical line per x value from y1 to y2. The x values are rounded by pfmt while
    /// the ends keep full precision, as in hGrid.
    /// </summary>
    private void vGrid(double[] grid, double y1, double y2) { cat(@"[ "+pfmt(grid)+@" ] "+fmt(SharpArrays.Join(y1,y2))+@" vGrid"); }

    private void vshow(string txt, double align, int blk, double fs) { cat(fixparens(txt)+SharpArrays.Format(SharpArrays.Join(align,SharpArrays.Join(blk,fs)))+@" vshow"); }

    /// <summary>
    /// The circle's square bounds go to catgradient so a gradient spans the whole circle. A
    /// non-zero edge flag or pattern makes the prolog start at the centre and close the path,
    /// giving a pie slice; otherwise only the arc is drawn. The angles are in degrees, as
    /// PostScript arc expects.
    /// </summary>
    private void wedge(double x, double y, double r, double from, double to, bool edgeflag) { var bb = SharpArrays.Join(x-r,SharpArrays.Join(y-r,SharpArrays.Join(x+r,y+r))); catgradient(bb); cat(pfmt(SharpArrays.Join(x,SharpArrays.Join(y,r)))+@" "+fmt(SharpArrays.Join(from,SharpArrays.Join(to,SharpArrays.Promote(edgeflag))))+@" wedge"); }
  }
}
