// Stand-in: the missing com.weldelia core (namespace com.weldelia.ee.optim, named in a using of ConfigurationReaderEE); its classes come with the folders that call them.
namespace com.weldelia.ee.optim
{
}
