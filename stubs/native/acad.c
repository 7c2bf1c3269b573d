/* Stand-in for the CAD program's process (AutoCAD / AutoCAD LT).
 * CadList.getCad() (Zallanex/src/Automation.cs) looks for a running process named
 * acad, acadlt or aclt, and Mono names a process after its executable, so this must be a
 * native program called "acad". It does nothing but sleep until it is killed; the drawing
 * work itself is done by the DDE stand-in (stubs/NDde). Start it from the exe dir: ./acad &
 */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
