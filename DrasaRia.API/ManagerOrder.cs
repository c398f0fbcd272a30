namespace DrasaRia.API.ManagerOrder
{
}
