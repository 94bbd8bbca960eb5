/*
 * Tests the block by calls alone: one __Process after a new Y_POS must set MAKE_MOV and the zone's
 * MOV_DIST, while a repeated Y_POS must clear MAKE_MOV.
 */
using ProConOS_eCLR;
using Xunit;

public class DEF_POSITION_LOGIC_Tests {
    [Theory]
    [InlineData(45, 1)]
    [InlineData(343, 298)]
    [InlineData(344, 59)]
    [InlineData(700, 356)]
    public void New_Y_POS_moves_by_zone(double y, double dist) {
        var block = new DEF_POSITION_LOGIC();
        block.__Init();
        block.Y_POS = y;
        block.__Process();
        Assert.True(block.MAKE_MOV);
        Assert.Equal(dist, block.MOV_DIST);
    }

    [Fact]
    public void Unchanged_Y_POS_makes_no_move() {
        var block = new DEF_POSITION_LOGIC();
        block.Y_POS = 100;
        block.__Process();
        // This call repeats the Y_POS the first call saw, and the asserts check its outputs.
        block.__Process();
        Assert.False(block.MAKE_MOV);
        Assert.Equal(55, block.MOV_DIST);
    }
}
