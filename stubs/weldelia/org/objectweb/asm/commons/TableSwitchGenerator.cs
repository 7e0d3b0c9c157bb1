// Stand-in: the bytecode library's table-switch callback (org.objectweb.asm.commons.TableSwitchGenerator).
namespace org.objectweb.asm.commons
{
	public interface TableSwitchGenerator
	{
		void generateCase(int key, org.objectweb.asm.Label end);

		void generateDefault();
	}
}
