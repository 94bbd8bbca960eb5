// Does the PLC's part: one cycle for each Y_POS given on the command line.
using System;
using ProConOS_eCLR;

var block = new DEF_POSITION_LOGIC();
block.__Init();
foreach (var arg in args) {
    // double.Parse follows the current culture's decimal separator and throws on a non-numeric
    // argument.
    block.Y_POS = double.Parse(arg);
    block.__Process();
    Console.WriteLine($"{block.Y_POS} {block.MAKE_MOV} {block.MOV_DIST}");
}
