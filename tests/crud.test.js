const test = require('node:test');
const assert = require('node:assert');
const { post, sql } = require('./helpers');

const rows = [{ KODE: 'A', NAMA: 'Satu' }, { KODE: 'B', NAMA: 'Dua' }];
const form = extra => Object.assign({ data: JSON.stringify(rows), TB: 'LOG_GETDATA', TBTrans: 'UJI', Con: 'ConTrans', field: '[KODE], [NAMA], ', dataurl: 'uji', ket: '' }, extra);
const uji = () => sql('SELECT GROUP_CONCAT(CONCAT(KODE, NAMA) ORDER BY KODE) FROM integra_trans.UJI');

test('C_Web_Trans: drop re-creates the table, del empties it, upd with key updates and inserts, each with a history row', async () => {
    const before = Number(sql("SELECT COUNT(*) FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji'"));
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ drop: '1' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BDua');
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({})), 'OK');
    assert.strictEqual(uji(), 'ASatu,ASatu,BDua,BDua');
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ del: '1' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BDua');
    const changed = JSON.stringify([{ KODE: 'B', NAMA: 'Baru' }, { KODE: 'C', NAMA: 'Tiga' }]);
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ data: changed, upd: '1', key: 'KODE' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BBaru,CTiga');
    assert.strictEqual(sql("SELECT COUNT(*) FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji'"), String(before + 4));
    assert.strictEqual(sql("SELECT DATA FROM integra49.LOG_GETDATA WHERE DATAURL = 'uji' ORDER BY ID DESC LIMIT 1"), changed);
});

test('C_Web_TransMySql writes in MySQL dialect; with no TBTrans only the history row is written', async () => {
    assert.strictEqual(await post('/CRUD/C_Web_TransMySql', form({ drop: '1', field: '`KODE`, `NAMA`, ' })), 'OK');
    assert.strictEqual(uji(), 'ASatu,BDua');
    assert.strictEqual(await post('/CRUD/C_Web_Trans', form({ TBTrans: '', dataurl: 'hanya histori' })), 'OK');
    assert.strictEqual(sql("SELECT JUMLAH FROM integra49.LOG_GETDATA WHERE DATAURL = 'hanya histori'"), '2');
});

test('an error is answered as its text and writes no history row', async () => {
    const answer = await post('/CRUD/C_Web_Trans', form({ TBTrans: 'TIDAK_ADA', dataurl: 'gagal' }));
    assert.match(answer, /TIDAK_ADA/);
    assert.notStrictEqual(answer, 'OK');
    assert.strictEqual(sql("SELECT COUNT(*) FROM integra49.LOG_GETDATA WHERE DATAURL = 'gagal'"), '0');
});
