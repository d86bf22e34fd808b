// Stand-in for the servers outside the agent: the SSO login, IntegraMaster and the vendors' APIs.
// Tables come from data.json beside this file; rows sent to IntegraMaster are kept in memory.
// Listens on 127.0.0.1, port STUBS_PORT.
const http = require('http');
const data = require('./data.json');

const received = {};

function send(res, status, body, type) {
    res.writeHead(status, { 'Content-Type': type || 'application/json; charset=utf-8' });
    res.end(typeof body === 'string' ? body : JSON.stringify(body));
}

// rows whose columns equal every parameter of the query that names one of them
function filter(rows, query) {
    return rows.filter(row => Object.keys(query).every(key => !(key in row) || String(row[key]) === query[key]));
}

function readBody(req) {
    return new Promise(resolve => {
        let body = '';
        req.on('data', chunk => { body += chunk; });
        req.on('end', () => resolve(Object.fromEntries(new URLSearchParams(body))));
    });
}

// IntegraMaster receives rows (an error is answered as its message by the caller): stored under TB (del/drop replace); with dest, passed on to that agent
async function receive(req, res) {
    const form = await readBody(req);
    const rows = JSON.parse(form.data);
    received[form.TB] = (form.del === '1' || form.drop === '1' || !received[form.TB]) ? [] : received[form.TB];
    received[form.TB].push(...rows);
    if (!form.dest) {
        return send(res, 200, 'OK', 'text/plain');
    }
    const answer = await fetch(form.dest, {
        method: 'POST',
        headers: { 'Content-Type': 'application/x-www-form-urlencoded' },
        body: new URLSearchParams({ data: form.data, field: form.field, TBTrans: form.TBTrans, Con: form.condest, driver: form.driver || '' })
    });
    send(res, 200, await answer.text(), 'text/plain');
}

// a nested table answers {"TABLE":[rows]}, an empty child list as the string "[]"; nothing matching answers []
function masterRows(name, query) {
    const table = data.master[name];
    const rows = filter(table ? table.rows : (received[name] || []), query);
    if (!table || !table.nested || !rows.length) {
        return rows;
    }
    return { [name]: rows.map(row => Object.fromEntries(Object.entries(row).map(([k, v]) => [k, Array.isArray(v) && !v.length ? '[]' : v]))) };
}

function vendor(req, res, name, query) {
    const table = data.vendor[name];
    if (!table) {
        return send(res, 404, 'Tidak ada API ' + name, 'text/plain');
    }
    if (table.user) {
        const auth = Buffer.from((req.headers.authorization || '').replace(/^Basic /, ''), 'base64').toString();
        if (auth !== table.user + ':' + table.password) {
            return send(res, 401, 'User atau password salah', 'text/plain');
        }
    }
    const rows = filter(table.rows, query);
    send(res, 200, table.root ? { [table.root]: rows } : rows);
}

const server = http.createServer((req, res) => {
    const url = new URL(req.url, 'http://127.0.0.1');
    const query = Object.fromEntries(url.searchParams);
    const path = url.pathname.split('/').filter(Boolean);
    res.setHeader('Access-Control-Allow-Origin', req.headers.origin || '*');
    if (req.method === 'OPTIONS') {
        res.setHeader('Access-Control-Allow-Methods', 'GET, POST, OPTIONS');
        res.setHeader('Access-Control-Allow-Headers', req.headers['access-control-request-headers'] || '');
        return send(res, 204, '');
    }
    if (path[0] === 'sso' && path[1] === 'login') {
        res.writeHead(302, { 'Set-Cookie': 't=' + Date.now().toString(36) + '; Path=/', Location: query.returnUrl || '/' });
        return res.end();
    }
    if (path[0] === 'vendor') {
        return vendor(req, res, path.slice(1).join('/'), query);
    }
    if (path[0] === 'master' && path[1] === 'post' && req.method === 'POST') {
        return receive(req, res).catch(e => send(res, 200, e.message, 'text/plain'));
    }
    if (path[0] === 'master' && path[1] === 'data') {
        const { tb, t, ...params } = query;
        return send(res, 200, masterRows(tb, params));
    }
    if (path[0] === 'master' && path[1] === 'par') {
        const table = data.master[query.tb];
        return send(res, 200, JSON.stringify(table ? table.params : []), 'text/plain');
    }
    send(res, 404, 'Tidak ada: ' + url.pathname, 'text/plain');
});

server.listen(Number(process.env.STUBS_PORT || 9100), '127.0.0.1');
