/*
 * Turns a vertical position Y_POS into a movement distance MOV_DIST, and sets MAKE_MOV on each
 * __Process call where Y_POS differs from the previous call. Positions are sorted into three
 * bands: up to WALL_OFFSET, two ZONE_WIDTH-wide zones after it, and everything beyond those zones.
 */
using System.Iec61131Lib;
using ProConOS_eCLR;
using __1stResourceEx;
using pcosNS;

namespace ProConOS_eCLR {
    [FUNCTION_BLOCK]
    public class DEF_POSITION_LOGIC {
        public double WALL_OFFSET;
        public double MAX_DIST;
        public double ZONE_WIDTH;
        public double PLAYER_SPACING;
        public bool MAKE_MOV;
        public double MOV_DIST;
        public double PREV_Y_POS;
        public double Y_POS;
        public __CSS __css;
        public double __temp_1;
        public double __temp_2;
        public bool __temp_3;
        public double __temp_4;
        public bool __temp_5;
        public double __temp_6;
        public bool __temp_7;
        public double __temp_8;
        public double __temp_9;
        public bool __temp_10;

        public void __Init() {
        }

        public void __RInit() {
        }

        public void rctor() {
        }

        public void __Process() {
            // These limits are reassigned on every call, so values written from outside are
            // overwritten.
            WALL_OFFSET = (double)45;
            MAX_DIST = (double)356;
            ZONE_WIDTH = (double)298;
            PLAYER_SPACING = (double)240;

            // PREV_Y_POS is updated at the end of this branch, so an unchanged Y_POS on the next
            // call clears MAKE_MOV.
            if (PREV_Y_POS != Y_POS) {
                if (!(Y_POS > WALL_OFFSET)) {
                    MOV_DIST = (double)1;
                } else {
                    __temp_1 = 2 * ZONE_WIDTH;
                    __temp_2 = WALL_OFFSET + __temp_1;

                    // Above 45 + 2 * 298 = 641 the distance is capped at MAX_DIST, 356.
                    if (Y_POS > __temp_2) {
                        MOV_DIST = MAX_DIST;
                    } else {
                        __temp_3 = Y_POS > WALL_OFFSET;
                        __temp_4 = WALL_OFFSET + ZONE_WIDTH;
                        __temp_5 = !(Y_POS > __temp_4);

                        if (__temp_3 & __temp_5) {
                            // First zone, 45 < Y_POS <= 343: for example, 200 gives 155.
                            MOV_DIST = Y_POS - WALL_OFFSET;
                        } else {
                            __temp_6 = WALL_OFFSET + ZONE_WIDTH;
                            __temp_7 = Y_POS > __temp_6;
                            __temp_8 = 2 * ZONE_WIDTH;
                            __temp_9 = WALL_OFFSET + __temp_8;
                            __temp_10 = !(Y_POS > __temp_9);

                            if (__temp_7 & __temp_10) {
                                // Second zone, 343 < Y_POS <= 641: for example, 400 gives 400 - 45
                                // - 240 = 115.
                                MOV_DIST = Y_POS - WALL_OFFSET - PLAYER_SPACING;
                            }
                        }
                    }
                }

                PREV_Y_POS = Y_POS;
                MAKE_MOV = true;
            } else {
                // MOV_DIST keeps its last value here.
                MAKE_MOV = false;
            }
        }
    }
}
